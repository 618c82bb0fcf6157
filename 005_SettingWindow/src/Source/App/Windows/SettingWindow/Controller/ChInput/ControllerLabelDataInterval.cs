/*
 * A label that shows its parameter in lower case and is hidden while the "EXT" controller's
 * parameter is "OFF". Init writes the text and then applies that visibility rule.
 */
using System;
using Component;
using SettingWindow.Properties;
using _DevIoManager;

namespace SettingWindow
{
    internal class ControllerLabelDataInterval : ControllerLabel, IObserverEx<string>
    {
        public ControllerLabelDataInterval(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }

        public override void Disable(string str)
        {
            // 無収聴の時は非表示、有りの場合は表示する
            var str_ext = GetController("EXT")?.Param._Param;
            if (str_ext == "OFF")
            {
                Control.Visible = false;
                return;
            }
            Control.Visible = true;
        }

        public override bool Init()
        {
            // SkipEvent is raised so that setting Text does not run this controller's own change
            // handling.
            SkipEvent = true;
            // ToLower throws if _Param is null, so Init expects a value to be stored already.
            Control.Text = this.Param._Param.ToLower();
            SkipEvent = false;
            // Visibility is applied after the text is set, with an empty requester.
            Disable("");
            return true;
        }

    }
}
