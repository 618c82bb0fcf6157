/*
 * Combo that switches between analog and LP modes. It subscribes both channel selectors and their
 * labels. A user change stores the value and reloads them, and choosing "ANALOG" also enables the
 * Analog grid view. SkipEvent blocks re-entrant events while this runs.
 */
using System.Collections.Generic;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxAmpChangeAnalogLP : ControllerCombo
    {
        public ControllerComboBoxAmpChangeAnalogLP(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpChangeAnalogLPComboBox(null);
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
            SkipEvent = true;
            UpdateParam();
            RequestReload(code);

            var form = (ControlAmp)Manager.View;
            if (this.Param._Param == "ANALOG")
            {
                form.EnableGridView("Analog");
            }
            SkipEvent = false;
            return true;
        }
        /// <summary>
        /// Overridden as a no-op, so the base DisableRecord behaviour does not apply.
        /// </summary>
        public override void DisableRecord() { return; }
    }
}
