/*
 * Uploads a certificate to the logger. The click prepares the data, then a worker task announces
 * the transfer with the command and the data size. It streams the bytes through SendBinary, reads
 * back a two-byte checksum and compares it with the local one, while a modal progress form blocks
 * the UI. Subclasses change only command and certData.
 */
using System;
using System.Threading.Tasks;
using Component;
using System.Windows.Forms;
using ProcessingWindow;

namespace SettingWindow
{
    public class ControllerButtonFTPServerCertificate : ControllerButton
    {
        /// <summary>
        /// The announce command; the data size and a trailing ? are appended at send time.
        /// </summary>
        public virtual string command { get; set; } = ":FTPD:CERT:INP";
        public virtual CertData certData { get; set; } = new CertData();
        public ControllerButtonFTPServerCertificate(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
          // A failed DataPrep ends the click with false before any transfer starts.
          if (!certData.DataPrep()) { return false; }
          return  DataSendToLogger(certData);
        }
        public virtual bool DataSendToLogger(CertData certData)
        {
            var form = GetProcessingForm();
            bool ret = true;

            Task.Run(() =>
            {
                WaitCreateForm(form);

                // Check Sum 送信要求
                if (DevIoManager?.DevIo.SendCommand($"{command} {certData.size}?", -1) == false)
                {
                    MessageBox.Show("SendCommand Error!!\r\n");
                    ret = false;
                    form.Invoke(new Action(() => form.Close()));
                    return;
                }

                // Send Data
                ret = certData.SendData(DevIoManager.SendBinary);
                if (!ret) 
                { 
                  MessageBox.Show("SendData Error!!\r\n");
                  form.Invoke(new Action(() => form.Close()));
                  return;
                }

                // チェックサム計算値を受信
                var flag = true;
                // Waits with a limit of 10000 for exactly two bytes. A null buffer, a cleared flag
                // or any other length aborts the upload.
                var buf = DevIoManager.ReadBinary(2, ref flag , 10000);
                if (buf == null || flag == false || buf.Length != 2)
                {
                    MessageBox.Show("ReadBinary Error!!\r\nbuf null!!!!");
                    ret = false;
                    form.Invoke(new Action(() => form.Close()));
                    return;
                }
                // The high byte comes first. For example, bytes 0x12 and 0x34 give 0x1234, which
                // is 4660.
                var checksum = (buf[0] << 8) + buf[1];
                MessageBox.Show("Test!!!!\r\n IFCommand CheckSum = \"" + buf[0] + "," + buf[1] + "\" " + checksum + " \r\n PC CheckSum = " + certData.checksum);
                // A mismatch only sets ret to false; the form is closed the same way in either
                // case.
                if (checksum != certData.checksum)
                {
                    ret = false;
                }

                form.Invoke(new Action(() => form.Close()));
            });
            // Blocks until the worker closes the form, so ret holds the worker's final result.
            form.ShowDialog();
            return ret;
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
