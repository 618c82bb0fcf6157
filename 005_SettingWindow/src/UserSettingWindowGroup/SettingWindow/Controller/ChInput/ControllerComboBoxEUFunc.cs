/*
 * A combo backed by ParamEUFunc that observes nine EU controllers on its channel: EUSETTINGS, the
 * input and output upper and lower values, EXP, UNITTYPE, UNITSELECT and UNIT. Every other
 * behavior comes from ControllerCombo.
 */
using System;
using System.Collections.Generic;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxEUFunc : ControllerCombo
    {
        public ControllerComboBoxEUFunc(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamEUFunc(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Each lookup uses Param.Channel, so all nine observed controllers belong to this
            // combo's channel.
            this.Subscribe(GetController("EUSETTINGS", this.Param.Channel));
            this.Subscribe(GetController("INPUT_UPPER", this.Param.Channel));
            this.Subscribe(GetController("INPUT_LOWER", this.Param.Channel));
            this.Subscribe(GetController("OUTPUT_UPPER", this.Param.Channel));
            this.Subscribe(GetController("OUTPUT_LOWER", this.Param.Channel));
            this.Subscribe(GetController("EXP", this.Param.Channel));
            this.Subscribe(GetController("UNITTYPE", this.Param.Channel));
            this.Subscribe(GetController("UNITSELECT", this.Param.Channel));
            this.Subscribe(GetController("UNIT", this.Param.Channel));
        }
    }
}
