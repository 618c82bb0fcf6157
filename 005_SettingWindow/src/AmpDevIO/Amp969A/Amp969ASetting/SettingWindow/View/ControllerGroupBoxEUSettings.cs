/*
 * Wraps the EU conversion settings group box as a controller whose parameter is a ParamLabel bound
 * to the channel.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// EU変換演算設定欄
    /// </summary>
	internal class ControllerGroupBoxEUSettings : ControllerGroupBox
    {
        public ControllerGroupBoxEUSettings(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
    }
}
