/*
 * Combo box controller backed by ParamAmpOtherChCalcScaling for one channel.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxAmpOtherChCalcScaling : ControllerCombo
    {
        public ControllerComboBoxAmpOtherChCalcScaling(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpOtherChCalcScaling(Channel);
        }
    }
}
