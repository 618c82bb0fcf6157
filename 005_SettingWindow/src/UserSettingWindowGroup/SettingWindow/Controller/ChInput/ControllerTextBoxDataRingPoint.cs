/*
 * A numeric text box for the ring point. SetParam keeps the text after the first comma and, when
 * the reply does not match, marks an error and redisplays. Init takes the Limit from the RINGLIMIT
 * controller on each call. The box is enabled only while the RINGRELAY controller's parameter is
 * "RING". A reload requested with "INIT" clears the stored value.
 */
using System;
using System.Collections.Generic;
using Component;
using ProcessingWindow;
using SettingWindow.Properties;
using _DevIoManager;

namespace SettingWindow
{
    internal class ControllerTextBoxDataRingPoint : ControllerTextBoxNum, IObserverEx<string>
    {
        public ControllerTextBoxDataRingPoint(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamDataRingPoint(this.Channel);
            // This Limit is replaced in Init by RINGLIMIT's Limit, which is null when that
            // controller is missing.
            this.Limit = new LimitDataRingPoint();
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            this.Subscribe(GetController("LABEL_RINGTIME"));
        }

        public override void SetParam(string str, Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            // The error mark is cleared first, so each new reply starts without the previous
            // error.
            SetError(false);
            int index = str.IndexOf(",");
            if (index == -1)
            {
                return;
            }

            // For example, a reply ending in ",100" stores "100".
            string value = str.Substring(index + 1);
            this.Param._Param = value;
 
            // Init below does not clear the error, so the mark set here stays visible.
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                return;
            }
        }

        public override bool Init()
        {
            this.Limit = GetController("RINGLIMIT")?.Limit;
            SkipEvent = true;
            // The stored value is shown with the decimal separator given by the setting.
            string value = ReplacePeriodToCommaByDecimalSetting(this.Param._Param);
            this.Control.Text = value;
            SkipEvent = false;
            Disable("");
            return true;
        }

        public override void Disable(string requester)
        {
            //リンクリレーの状態の場合、RINGPOINT
            string linkstatus = GetController("RINGRELAY")?.Param._Param;

            // Any value other than "RING", including null from a missing controller, disables the
            // box.
            if (linkstatus == "RING")
            {
                Control.Enabled = true;
            }
            else
            {
                Control.Enabled = false;
            }
        }

        public override void Reload(string requester)
        {
            // "INIT" clears the value, so Init shows an empty box.
            if (requester == "INIT")
            {
                this.Param._Param = "";
            }

            SetError(false);
            Init();
        }

        public override bool Read(string requester, Action<string, Result> func = null)
        {
            // requester and func are ignored, and ReadCommand is called without a callback.
            return ReadCommand();
        }

    }
}
