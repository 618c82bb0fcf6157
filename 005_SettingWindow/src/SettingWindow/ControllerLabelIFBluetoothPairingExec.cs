/*
 * Hides the pairing-exec label while BT_PAIR_STAT holds PAIRED and shows it in every other case,
 * including a missing controller. Since both labels read the same value, exactly one of the exec
 * and release labels is visible.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerLabelIFBluetoothPairingExec : ControllerLabel
    {
        public ControllerLabelIFBluetoothPairingExec(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(this.Channel);
        }
        public override void Disable(string str)
        {
            string str1 = GetController("BT_PAIR_STAT")?.Param._Param;
            if (str1 == "PAIRED")
            {
                Control.Visible = false;
            }
            else
            {
                Control.Visible = true;
            }
        }
    }
}
