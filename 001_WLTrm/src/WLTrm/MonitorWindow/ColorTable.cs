/*
 * Holds a fixed list of ten RGB entries and hands one out per number. Numbers past the end wrap
 * around to the start, and the list is read only through GetColorPalette.
 */
using System.Collections.Generic;

namespace MonitorWindow
{
    class ColorTable
    {
        public class ColorPalette
        {
            public int r;
            public int g;
            public int b;
        }
        public ColorPalette GetColorPalette(int no)
        {
            // Modulo keeps the index in range: 12 % 10 picks entry 2. A negative number gives a
            // negative remainder, and the list indexer throws.
            return colorTable[no % colorTable.Count];
        }
        List<ColorPalette> colorTable { get; set; } = new List<ColorPalette>()
        {
            new ColorPalette(){r = 226,g = 41 ,b = 49},
            new ColorPalette(){r = 0  ,g = 108,b = 188},
            new ColorPalette(){r = 72 ,g = 182,b = 68},
            new ColorPalette(){r = 168,g = 0  ,b = 168},
            new ColorPalette(){r = 224,g = 128,b = 16},
            new ColorPalette(){r = 41 ,g = 184,b = 243},
            new ColorPalette(){r = 244,g = 188,b = 10},
            new ColorPalette(){r = 227,g = 0  ,b = 142},
            new ColorPalette(){r = 143,g = 94 ,b = 58},
            new ColorPalette(){r = 152,g = 216,b = 0}
        };
    }
}
