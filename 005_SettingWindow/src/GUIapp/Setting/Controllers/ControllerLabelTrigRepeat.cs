/*
 * Repeat-setting label that is greyed out when the "STOPSOURCE" controller holds "OFF", and
 * enabled for any other value, including when that controller is missing.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// 繰り返し設定ラベルコントローラ
    /// </summary>
    class ControllerLabelTrigRepeat : ControllerLabel
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントローラに紐づけるコントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerLabelTrigRepeat(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }


        /// <summary>
        /// The str argument is ignored; the enabled state depends only on the stop source.
        /// </summary>
        public override void Disable(string str)
        {
            var stopsource = this.GetController("STOPSOURCE")?.Param._Param;
            if (stopsource == "OFF")
            {
                this.Control.Enabled = false;
            }
            else
            {
                this.Control.Enabled = true;
            }
    
        }
    }

}
