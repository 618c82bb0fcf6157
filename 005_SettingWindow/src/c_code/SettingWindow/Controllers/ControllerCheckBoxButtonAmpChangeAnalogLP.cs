/*
 * Checkbox button that switches between analog and LP views. Its text reads "Change Analog" when
 * checked and "Change LP" otherwise. A user change stores the value, reloads the subscribed
 * channel selectors and their labels, and enables the Analog grid view when the value becomes
 * "false". SetParam is a no-op, so values pushed in through it are ignored.
 */
using System;
using System.Collections.Generic;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerCheckBoxButtonAmpChangeAnalogLP : ControllerCheckBox
    {
        public ControllerCheckBoxButtonAmpChangeAnalogLP(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpChangeAnalogLP(null);
        }
        public override bool Init()
        {
            // An empty parameter returns true without touching the control or its text.
            if (this.Param._Param == "") 
            {
                return true;
            }
            SkipEvent = true;
            // bool.Parse requires "true" or "false", in any letter case, or it throws
            // FormatException.
            if (Control != null) { Control.Checked = bool.Parse(this.Param.GetParamValue()) ; }

            if(Control.Checked == true)
            {
                Control.Text = "Change Analog";
            }
            else
            {
                Control.Text = "Change LP";
            }
            SkipEvent = false;
            Disable("");
            return true;
        }

        public override void SetParam(String str, Result result = null)
        {
            return;
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("ANALOG_CHSELECT"));
            Subscribe(GetController("LABEL_ANALOG_CHSELECT"));
            Subscribe(GetController("CHSELECT"));
            Subscribe(GetController("LABEL_CHSELECT"));
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }

            UpdateParam();
            RequestReload(code);
            // Init is rerun after the update so that the button text follows the new checked
            // state.
            Init();
            var form = (ControlAmp)Manager.View;
            if(this.Param.GetParamValue() == "false")
            {
                form.EnableGridView("Analog");
            }
            return true;
        }

    }
}
