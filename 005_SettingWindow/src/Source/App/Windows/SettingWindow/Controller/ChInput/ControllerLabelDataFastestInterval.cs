/*
 * A label bound to a ParamLabel that stores incoming values by key through UpdateParamKey, and is
 * hidden whenever the "EXT" controller's parameter is "OFF".
 */
using Component;
using SettingWindow.Properties;
using _DevIoManager;

namespace SettingWindow
{
    internal class ControllerLabelDataFastestInterval : ControllerLabel, IObserverEx<string>
    {
        public ControllerLabelDataFastestInterval(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }

        public override void SetParam(string str, Result result = null)
        {
            // The value is stored through UpdateParamKey instead of being assigned to _Param, and
            // the result argument is not inspected.
            this.Param.UpdateParamKey(str);
        }

        public override void Disable(string str)
        {
            // 無収聴の時は非表示、有りの場合は表示する
            var str_ext = GetController("EXT")?.Param._Param;
            // When no "EXT" controller exists this compares null, so the label is shown.
            if (str_ext == "OFF")
            {
                Control.Visible = false;
                return;
            }
            Control.Visible = true;
        }
    }
}
