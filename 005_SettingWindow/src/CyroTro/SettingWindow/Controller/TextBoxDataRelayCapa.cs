/*
 * Numeric text box for the relay capacity, checked against LimitDataRelayCapa. It never reads from
 * the device itself; its value arrives through SetParam, which strips an optional prefix before
 * the first comma and everything from the first "M" on. It is shown only in "RELAYC" relay mode
 * and enabled only when RINGRELAY is "RELAY".
 */
using Component;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerTextBoxDataRelayCapa : ControllerTextBoxNum
    {
        public ControllerTextBoxDataRelayCapa(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRelayCapa(Channel);
            Limit = new LimitDataRelayCapa();
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("LABEL_CAPATIME"));
        }

        public override bool ReadCommand(Action<string,_DevIoManager.Result> func = null)
        {
            //Readしない
            return true;
        }

        /// <summary>
        /// An empty reply is ignored and keeps the current value and error state.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if(result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            if(str == "")
            {
                return;
            }
            SetError(false);
            // For example, "C,250M" becomes "250" and "250" stays "250". Only the first comma and
            // the first "M" are looked at.
            var index = str.IndexOf(",");
            if (index != -1)
            {
                str = str.Substring(index + 1);
            }
            index = str.IndexOf("M");
            if (index == -1)
            {
                Param._Param = str;
            }
            else {
                Param._Param = str.Substring(0, index);
            }
            //リードの場合は処理しない
            if (result?.isRead == true)
            {
                return;
            }

            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                return;
            }
        }


        public override void Disable(string str)
        {
            var relayM = GetController("RELAYM")?.Param._Param;
            if(relayM == "RELAYC")
            {
                Control.Visible = true;
            }
            else
            {
                Control.Visible = false;
                return;
            }
            if (GetController("RINGRELAY")?.Param._Param != "RELAY")
            {
                this.Control.Enabled = false;
                return;
            }
            this.Control.Enabled = true;
        }
        /// <summary>
        /// Reload never reads from the device. It just clears the error flag and redraws from the
        /// stored Param.
        /// </summary>
        public override void Reload(string requester)
        {
            SetError(false);
            Init();
        }
    }
}
