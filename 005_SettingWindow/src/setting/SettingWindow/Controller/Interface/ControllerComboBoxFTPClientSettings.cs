/*
 * Preset selector for FTP client connection settings. Choosing an entry writes that preset's
 * server, port, passive and encryption values into the four linked controllers and sends each one
 * to the device in order. It then reads the values back, all on a worker task behind a modal
 * progress form. Reload and disable requests follow only when every step succeeded.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component;
using System.Windows.Forms;
using ProcessingWindow;

namespace SettingWindow
{
    class ControllerComboBoxFTPClientSettings : ControllerCombo
    {
        /// <summary>
        /// Send order for the linked controllers; the first failing send stops the rest.
        /// </summary>
        public List<string> list = new List<string>() { "FTPC_SERVER", "FTPC_PORT", "FTPC_PASV", "FTPC_ENCRYPT" };
        public ControllerComboBoxFTPClientSettings(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamFTPClientSettings(Channel);
        }
        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            Subscribe(GetController("FTPC_SERVER"));
            Subscribe(GetController("FTPC_PORT"));
            Subscribe(GetController("FTPC_PASV"));
            Subscribe(GetController("FTPC_ENCRYPT"));
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // With SkipEvent set the change is ignored and nothing is sent.
            if (SkipEvent) return true;

            bool ret = true;
            UpdateParam();
            var form = GetProcessingForm();
            // Every reply is passed to the form's thread before SetParam runs.
            Action<string, _DevIoManager.Result> func = (string strfunc, _DevIoManager.Result result) =>
            {
                form.Invoke(new Action(() => SetParam(strfunc, result)));
            };

            Task.Run(() =>
            {
                WaitCreateForm(form);

                // 設定を送信
                UpdateParamSettings();

                // The preset values are already in the four Params, so the sends carry the preset
                // rather than what was on screen.
                foreach (var command in list)
                {
                    ret = GetController(command).SendCommand(func);
                    if (!ret) break;
                }

                // The read-back runs only if all four sends succeeded.
                if (ret)
                    ret = RequestRead(code, func);

                // Reload and disable requests run on the UI thread only after full success. The
                // form closes in every case, which releases ShowDialog.
                form.Invoke(new Action(() =>
                {
                    if (ret)
                        RequestReload(code);
                    if (ret)
                        RequestDisable(code);
                    form.Close();
                }));

            });
            form.ShowDialog();
            return ret;
        }

        public ClassFTPClientSettings GetFtpClientSettings()
        {
            var sel = Param._Param;
            // Only this selection maps to the subclass. Any other value, including empty, yields
            // the base defaults: an empty server, port 21, and passive and encryption OFF.
            if (sel == "GRMONE")
            {
                return new ClassFTPClientSettingsGRMONE();
            }
            return new ClassFTPClientSettings();
        }

        public void UpdateParamSettings()
        {
            var para = GetFtpClientSettings();
            GetController("FTPC_SERVER").Param._Param = para.server;
            GetController("FTPC_PORT").Param._Param = para.port;
            GetController("FTPC_PASV").Param._Param = para.passive;
            GetController("FTPC_ENCRYPT").Param._Param = para.encrypt;
        }

    }
    class ClassFTPClientSettings
    {
        public virtual string server { get; set; } = "";
        public virtual string port { get; set; } = "21";
        public virtual string passive { get; set; } = "OFF";
        public virtual string encrypt { get; set; } = "OFF";
    }

    /// <summary>
    /// Preset that differs from the base only by a fixed server name and passive ON.
    /// </summary>
    class ClassFTPClientSettingsGRMONE : ClassFTPClientSettings
    {
        public override string server { get; set; } = "ftp.cloudservice.example";
        public override string port { get; set; } = "21";
        public override string passive { get; set; } = "ON";
        public override string encrypt { get; set; } = "OFF";
    }
}
