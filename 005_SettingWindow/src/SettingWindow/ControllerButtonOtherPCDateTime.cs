/*
 * Sets the DateTimePicker of the "DATE" controller to the PC's current local time whenever
 * EventChange runs. It disables its button only while Manager reports Stat.Recording.
 */
using System;
using System.Windows.Forms;

using Component;

namespace SettingWindow
{
    class ControllerButtonOtherPCDateTime : ControllerButton
    {
        public ControllerButtonOtherPCDateTime(Control control, Channel ch = null)
            : base(control, ch)
        {
            // The cast throws InvalidCastException unless the supplied control is a Button.
            this.Control = (Button)control;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The "DATE" controller's control must be a DateTimePicker, or this cast throws.
            var button = (DateTimePicker)GetController("DATE").Control ;
            button.Value = DateTime.Now;
            return true;
        }

        public override void DisableRecord()
        {
            // In any other state, the button's Enabled value is left as it is.
            if (Manager.Stat != Stat.Recording)
                return;
            Control.Enabled = false;
        }
    }
}
