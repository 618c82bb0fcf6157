/*
 * Combo for the data file name type. It subscribes the CAPT controller and otherwise behaves as a
 * plain combo with its own parameter.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxDataNameType : ControllerCombo
    {
        public ControllerComboBoxDataNameType(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamDataNameType(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("CAPT"));
        }
    }
}
