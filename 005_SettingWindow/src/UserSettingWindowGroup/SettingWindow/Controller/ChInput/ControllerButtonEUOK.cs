/*
 * A button that is disabled whenever the manager state is not Stop. In the Stop state it is left
 * as it is and never re-enabled here.
 */
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerButtonEUOK : ControllerButton
    {
        public ControllerButtonEUOK(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {

        }

        public override void DisableRecord()
        {
            // Stop returns early without setting Enabled.
            if (Manager.Stat == Stat.Stop)
            {
                return;
            }
            Control.Enabled = false;
        }

    }
}
