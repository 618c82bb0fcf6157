/*
 * Opens the FTP client settings dialog modally, handing it the manager, the channel and the
 * connect-window callback. When the dialog reports a disconnect, it invokes the callback held by
 * the interface view's manager. Disable sets the button's state from the mode and the wireless
 * options.
 */
using System;
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonIFOtherFTPClientSettings : ControllerButton
    {
        public ControllerButtonIFOtherFTPClientSettings(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            var form = new FTPClientForm
            {
                ManagerMain = Manager,
                Channel = Channel,
                funcConnectWindow = (Func<object>)Manager.funcConnectWindow
            };
            form.ShowDialog();
            if (form.isDisConnect)
            {
                ((ControlIF)Manager.View).Manager.func?.Invoke();
            }
            return true;
        }
        public override void Disable(string str)
        {
            var mode = Manager?.Mode;
            // REMOTE mode always disables the button. Otherwise the button stays enabled unless
            // the option string contains WLAN and the WLAN setting is AP.
            if (mode == "REMOTE")
            {
                Control.Enabled = false;
                return;
            }
            if (!GetController("INFO_OPT", null).Param._Param.Contains("WLAN"))
            {
                Control.Enabled = true;
                return;
            }
            if (GetController("WLAN", null).Param._Param != "AP")
            {
                Control.Enabled = true;
                return;
            }
            Control.Enabled = false;
        }
    }
}
