/*
 * Combo for the relay mode. A "mode,value" reply sets this combo's key and forwards the value to
 * the controller registered under that mode key. Init picks the extended parameter set when EXT is
 * "ON", and Reload reads again and then re-initialises. The combo is enabled only when RINGRELAY
 * is "RELAY".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxDataRelayMode : ControllerCombo
    {
        public ControllerComboBoxDataRelayMode(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamDataRelayMode(this.Channel);
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("RELAYT"));
            Subscribe(GetController("RELAYC"));

            Subscribe(GetController("LABEL_RELAYT"));
            Subscribe(GetController("LABEL_RELAYC"));
            Subscribe(GetController("LABEL_RELAYCUNIT"));
            Subscribe(GetController("LABEL_RELAYLIMIT"));
            Subscribe(GetController("LABEL_TIMECAPA"));
            Subscribe(GetController("LABEL_CAPATIME"));
            Subscribe(GetController("LABEL_RELAYCAPATIME"));
            Subscribe(GetController("LABEL_RELAYTIMECAPA"));
        }

        public override bool Init()
        {
            var ExtOption = GetController("EXT");
            if (ExtOption.Param._Param == "ON")
            {
                this.Param = new ParamDataRelayModeExt(this.Param);
            }
            else
            {
                this.Param = new ParamDataRelayMode(this.Param);
            }

            return base.Init();
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            var index = str.IndexOf(",");
            if(index<0)
            {
                return;
            }
            // For example, "X,5" makes "X" the key and passes "5", with the same result, to
            // controller "X". The mode key must therefore also be the name of a controller.
            var modestr = str.Substring(0,index);

            Param.UpdateParamKey(modestr);

            var cont = GetController(modestr);

            cont.SetParam(str.Substring(index + 1), result);

            if (result?.isRead == true)
            {
                return;
            }

            // A mismatching write is flagged and re-initialised, but the shared device result is
            // left as it is.
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                return;
            }

        }

        public override void Reload(string requester)
        {
            // A failed read leaves the current parameter variant in place.
            if (!ReadCommand())
            {
                return;
            }
            Init();
        }

        public override void Disable(string str)
        {
            string RingRelayType = GetController("RINGRELAY")?
                .Param._Param;

            // A missing RINGRELAY controller, or any value other than "RELAY", disables the combo.
            if (RingRelayType == "RELAY")
            {
                Control.Enabled = true;
                return;
            }

            Control.Enabled = false;
        }


    }
}
