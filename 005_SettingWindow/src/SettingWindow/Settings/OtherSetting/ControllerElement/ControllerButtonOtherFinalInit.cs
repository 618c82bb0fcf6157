/*
 * Performs a final initialization from a button after a Yes/No confirmation that defaults to No.
 * Once the progress form is shown, a worker sends the SAV command of the AMP manager without
 * waiting for a reply, then sends this controller's own command. On success it runs Manager.func,
 * and it closes the form on the UI thread.
 */
using Component;
using SettingWindow.Properties;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerButtonOtherFinalInit : ControllerButton
    {
        public ControllerButtonOtherFinalInit(Control control, Channel ch = null)
            :base(control, ch)
        {
            this.Control = (Button)control;
            this.Param = new ParamOtherFinalInit(Channel);
        }        

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (MessageBox.Show(Resources.Msg_CheckNetworkChange + "\r\n" + Resources.Msg_CheckInit, "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                // Declining returns true without sending anything, so the caller sees no failure.
                return true;
            }

            var form = new ProcessingWindow.ProcessingFormBar(Resources.Msg_Initialize, false);
            bool ret = true;
            // Starting the work from Shown means the form is on screen before form.Invoke is
            // called.
            form.Shown += (s, e) => Task.Run(() =>
            {
                var SavCtl = ControllerManager.GetControllerManager("AMP")?.GetController("SAV");
                SavCtl?.SendCommandSendOnly();
                ret = SendCommand();
                if (ret == false)
                {
                    ShowConnectErrorMsg();
                }
                if (ret == true)
                {
                    Manager.func?.Invoke();
                }
                //フォームクローズ処理
                form.Invoke(new Action(() =>
                {
                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();
            return ret;
        }

        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            string command = Param.GetSendCommand();
            string command_q = Param.GetQueryCommand();
            var ret = DevIoManager?.DevIo?.SendCommand(command);
            // A null DevIoManager or DevIo yields null, which is returned as false.
            return ret ?? false;
        }
        public override void DisableRecord()
        {
            // Does nothing while loading; at any other time it disables the button.
            if (Manager.Stat == Stat.Loading)
            {
                return;
            }
            Control.Enabled = false;
        }
    }
}
