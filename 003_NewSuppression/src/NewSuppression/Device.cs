/*
 * Checks device names against an allow-list and pairs an stDeviceList with the text shown for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace _20RL5_SettingTool
{
    using DevIo;

    /// <summary>
    /// 使用条件に沿った使用できる機器を定義
    /// </summary>
    public class AllowDevice
    {
        public List<string> AllowDeviceList { get; set; } = new List<string>();

        /// <summary>
        /// デバイス名が使える機器か
        /// </summary>
        /// <param name="device">機器名</param>
        /// <returns></returns>
        public bool Check(string device)
        {
            // An empty list allows every name; otherwise a name passes when it contains any entry
            // as a substring, so "UNIT-100" passes with the entry "UNIT".
            if (AllowDeviceList.Count == 0) return true;
            foreach (var allowdevice in AllowDeviceList)
            {
                if (device.Contains(allowdevice))
                    return true;
            }
            return false;
        }
    }

    /// <summary>
    /// ListBox表示用のstDeviceListのラッパー
    /// </summary>
    public class Device
    {
        public stDeviceList List;

        public Device()
        {
        }

        public string listName = "";

        /// <summary>
        /// Returns listName, which stays empty until it is set.
        /// </summary>
        public override string ToString()
        {
            return this.listName;
        }
    }
}
