/*
 * Opens the alarm-level dialog modally when the button fires, unless the form reports failure when
 * it is constructed.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerButtonAlarmLevel : ControllerButton
    {
        public ControllerButtonAlarmLevel(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var form = new TrigAlarmLevelForm("ALARM", "");
            // When res is false the dialog is never shown and EventChange returns false.
            if (form.res == false)
            {
                return false;
            }
            form.ShowDialog();
            return true;
        }
    }
}
