/*
 * Maps a logger model name to a new ControlTab that supplies tab captions; an unknown name gives
 * null.
 */
using System.Collections.Generic;

namespace SettingWindow {
	public class ControlTab {
		/// <param name="logger"></param>
		public static ControlTab Factory(string logger) {
			var _CREATORS = new System.Collections.Generic.Dictionary<string, ControlTab>
			{
				{"GLT400", new ControlTabGLT400()},//GLT400
                {"GL840", new ControlTablGL840()},//GL840*
		    };
			if (!_CREATORS.ContainsKey(logger)) { return null; }
			return _CREATORS[logger];
		}

		/// <summary>
		/// Null tells FormTab.SetTabPages to keep the designer captions, as ControlTablGL840 does.
		/// </summary>
		public virtual List<string> GetTabPages() {
			return null;
		}
	}
	public class ControlTabGLT400 : ControlTab {
		public override List<string> GetTabPages() {
			return new List<string>() { "AMP", "DATA", "TRIG", "I/F", "OTHER" };
		}
	}
	public class ControlTablGL840 : ControlTab {
	}
}
