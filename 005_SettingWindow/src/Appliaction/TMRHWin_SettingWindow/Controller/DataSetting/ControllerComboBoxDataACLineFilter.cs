/*
 * Combo for the AC line filter. A "filter,interval" reply is split: the combo gets the filter key
 * and LABEL_INTERVAL gets the interval. A written value that differs from the previous one prompts
 * a connection check, and the combo is hidden when EXT is "OFF".
 */
using System;
using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxDataACLineFilter : ControllerCombo
    {
        public ControllerComboBoxDataACLineFilter(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamDataACLineFilter(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("LABEL_FASTESTINTERVAL"));
            Subscribe(GetController("LABEL_INTERVAL"));
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            str = str.Trim();
            // For example, " ON,10MS " trims to "ON,10MS", giving key "ON" and interval "10MS". A
            // reply without a comma changes nothing.
            int cindex = str.IndexOf(",");
            if (cindex == -1)
            {
                return;
            }

            var intervalvalue = str.Substring(cindex + 1);

            var preparam = this.Param._Param;
            this.Param._Param = str.Substring(0, cindex);


            GetController("LABEL_INTERVAL").Param._Param = intervalvalue;


            // Read replies only refresh the values; the comparison below is made only for write
            // replies.
            if (result?.isRead == true)
            {
                return;
            }

            if (!CompareParam(preparam, this.Param._Param))
            {
                ShowCheckConnectionMsg();
            }

        }

        public override void Disable(string str)
        {
            // Any EXT value other than "OFF", including a missing EXT controller, makes the combo
            // visible.
            string extValue = GetController("EXT")?.
                Param._Param;

            if (extValue == "OFF")
            {
                Control.Visible = false;
                return;
            }

            Control.Visible = true;
        }
    }
}
