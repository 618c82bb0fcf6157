/*
 * Private-key variant of the certificate upload. Overriding command and certData with
 * PrivateKeyData makes the inherited click send the private key with the same announce, stream and
 * checksum sequence. DisableRecord keeps the button disabled outside Stat.Stop.
 */
using Component;
using System.Windows.Forms;
using ProcessingWindow;

namespace SettingWindow
{
    public class ControllerButtonFTPServerPrivateKey : ControllerButtonFTPServerCertificate
    {
        public override string command { get; set; } = ":FTPD:PRIV:INP";
        public override CertData certData { get; set; } = new PrivateKeyData();
        public ControllerButtonFTPServerPrivateKey(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
        }

        //---------------------------------------
        // 記録中はボタン非活性
        //---------------------------------------
        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Stop)
                return;
            Control.Enabled = false;
        }
    }
}
