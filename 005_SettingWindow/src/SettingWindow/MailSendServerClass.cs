/*
 * Models and controllers for the outgoing mail server settings. ClassMailSettings and its
 * subclasses hold preset values for server, port, method, auth and encryption. The server-setting
 * combo picks a preset by its Param, writes it into the SENDSERVER, PORT, SMTPMETHOD, SMTPENCRYPT
 * and SMTPAUTH controllers, and sends them in that order. The encryption combo drives the hidden
 * method controller and the PORT value, and the default-port label shows the port that matches the
 * current encryption. Device writes run on a worker task behind a modal progress form, with
 * replies marshalled back through form.Invoke. A test button checks the fields, starts a server
 * test and polls until the status leaves EXEC.
 */
using Component;
using IO = _DevIoManager;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using SettingWindow.Properties;

namespace SettingWindow
{
    #region model


    /// <summary>
    /// Base defaults: empty server, port 0 and every option OFF. The properties are virtual so each
    /// preset subclass can override them with its own initial values.
    /// </summary>
    public class ClassMailSettings
    {
        virtual public string server { get;set;} = "";
        virtual public string port { get;set;} = "0";
        virtual public string method { get;set;} = "OFF";
        virtual public string auth { get; set;} = "OFF";
        virtual public string encrypt { get; set;} = "OFF";
    }
    /// <summary>
    /// Preset used for any selection other than GMAIL or OFFICE: it clears the server and sets port
    /// 25 with method, auth and encryption OFF.
    /// </summary>
    internal class ClassMailSettingsManual : ClassMailSettings
    {
        override public string server { get; set; } = "";
        override public string port { get; set; } = "25";
        override public string method { get; set; } = "OFF";
        override public string auth { get; set; } = "OFF";
        override public string encrypt { get; set; } = "OFF";
    }
    /// <summary>
    /// GMAIL preset: SMTP on port 587 with TLS and PLAIN authentication.
    /// </summary>
    internal class ClassMailSettingsGmail: ClassMailSettings
    {
        override public string server { get; set; } = "smtp.gmail.com";
        override public string port { get; set; } = "587";
        override public string method { get; set; } = "SMTP";
        override public string auth { get; set; } = "PLAIN";
        override public string encrypt { get; set; } = "TLS";
    }
    /// <summary>
    /// OFFICE preset: same method, port and encryption as GMAIL, but authentication OFF.
    /// </summary>
    internal class ClassMailSettingsOffice : ClassMailSettings
    {
        override public string server { get; set; } = "smtp.office365.com";
        override public string port { get; set; } = "587";
        override public string method { get; set; } = "SMTP";
        override public string auth { get; set; } = "OFF";
        override public string encrypt { get; set; } = "TLS";
    }

    #endregion
    #region view
    #region controller
    #region button
    internal class ControllerButtonMailSendServerTest : ControllerButton
    {
        public ControllerButtonMailSendServerTest(Control control, Channel ch = null) : base(control, ch)
        {
            this.Control = control as Button;
            Param = new ParamMailSendServerTest(Channel);
        }

        /// <summary>
        /// Stores the whole reply as Param unless the result reports failure; in that case the
        /// connection error is shown and Param keeps its previous value.
        /// </summary>
        public override void SetParam(string str, IO.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            Param._Param = str;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            ProcessingFormBar form = new ProcessingFormBar(Resources.Msg_Connecting, false);
            bool ret = true;

            // If any checked field is in error, the method returns before the worker task starts,
            // and the progress form created above is never shown.
            if (CheckControlErrorOccured())
            {
                base.ShowErrorMsg();
                return false;
            }

            // Worker task: send the test command, then read the status once a second. EXEC means
            // the test is still running; any other value ends the loop, with OK reported as
            // complete and anything else as failed. A failed send or read closes the form without
            // a message.
            Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommand();
                if (!ret)
                {
                    form.Invoke(new Action(() =>
                    {
                        form.Close();
                        form.Dispose();
                    }));
                    return;
                }
                while (true)
                {
                    ret = ReadCommand();
                    if (!ret)
                    {
                        form.Invoke(new Action(() =>
                        {
                            form.Close();
                            form.Dispose();
                        }));
                        return;
                    }
                    if (Param._Param != "EXEC")
                    {
                        form.Invoke(new Action(() =>
                        {
                            if (Param._Param == "OK")
                            {
                                MessageBox.Show(Resources.Msg_Complete);
                            }
                            else
                            {
                                MessageBox.Show(Resources.Msg_Failed);
                            }
                            form.Close();
                            form.Dispose();
                        }));
                        return;
                    }
                    System.Threading.Thread.Sleep(1000);
                }
            });
            form.ShowDialog();
            // ret is false only when a send or read failed. A test that ends with any status other
            // than OK shows the failure message but still returns true.
            return ret;
        }

        /// <summary>
        /// Checks SENDSERVER, PORT, USER, PASSWORD and MAILADDRESS in that order, and the first one
        /// in error decides. GetController must find each of these codes.
        /// </summary>
        public override bool CheckControlErrorOccured()
        {
            if (GetController("SENDSERVER").isError)
            {
                return true;
            }
            if (GetController("PORT").isError)
            {
                return true;
            }
            if (GetController("USER").isError)
            {
                return true;
            }
            if (GetController("PASSWORD").isError)
            {
                return true;
            }
            if (GetController("MAILADDRESS").isError)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// While the manager is BUSY, the button is left as it is; otherwise it is disabled
        /// whenever a control exists.
        /// </summary>
        public override void DisableRecord()
        {
            if (this.Manager.Stat == Stat.BUSY)
            {
                return;
            }
            if (this.Control == null)
            {
                return;
            }
            this.Control.Enabled = false;
        }

        /// <summary>
        /// Both lookups use the IF manager. When the INFO_OPT value does not contain WLAN, the
        /// button is enabled. When it does, the button is disabled only while the WLAN controller
        /// holds AP. If INFO_OPT is not found, the check falls through to the WLAN lookup, which
        /// must then succeed.
        /// </summary>
        public override void Disable(string requester)
        {
            ControllerManager managerIP = ControllerManager.GetControllerManager("IF");
            ControllerConcrete info_opt = (managerIP?.GetController("INFO_OPT")) as ControllerConcrete;
            if (info_opt?.Param._Param.Contains("WLAN") == false)
            {
                this.Control.Enabled = true;
                return;
            }
            ControllerManager managerDev = ControllerManager.GetControllerManager("IF");
            ControllerConcrete wlan = managerDev.GetController("WLAN") as ControllerConcrete;
            if (wlan.Param._Param == "AP")//GmailでのSMTP接続はAPモードだと不可能
            {
                this.Control.Enabled = false;
                return;
            }
            this.Control.Enabled = true;
        }
    }
    #endregion
    #region combobox
    internal class ControllerComboBoxMailSendServerSetting : ControllerCombo
    {
        /// <summary>
        /// Codes of the settings a preset writes, in send order. EventChange stops at the first
        /// send that fails, so codes after it are not sent.
        /// </summary>
        public List<string> list = new List<string>() { "SENDSERVER", "PORT", "SMTPMETHOD", "SMTPENCRYPT", "SMTPAUTH" };

        public ControllerComboBoxMailSendServerSetting(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerSetting(Channel);
        }

        /// <summary>
        /// controllerに被購読
        /// </summary>
        /// <param name="controlllist"></param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("SENDSERVER"));
            Subscribe(GetController("PORT"));
            Subscribe(GetController("SMTPMETHOD"));
            Subscribe(GetController("SMTPENCRYPT"));
            Subscribe(GetController("SMTPAUTH"));
            Subscribe(GetController("LABEL_DEFAULT"));
        }

        /// <summary>
        /// controllerに値送信
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // While SkipEvent is set, a change does nothing and counts as success.
            if (SkipEvent)
            {
                return true;
            }
            bool ret = true;
            // Reads the chosen preset from the combo before the worker task uses it in
            // UpdateParamSettings.
            UpdateParam();

            ProcessingFormBar form = GetProcessingForm();

            Action<string, IO.Result> func = (strfunc, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(strfunc, result);
                }));
            };

            Task.Run(() =>
            {
                WaitCreateForm(form);
                // The preset is written into the target Params on the worker task, and then each
                // target is sent. Example: choosing GMAIL sends smtp.gmail.com, 587, SMTP, TLS and
                // PLAIN, in list order.
                UpdateParamSettings();
                foreach (var item in list)
                {
                    ret = GetController(item).SendCommand(func);
                    if (ret == false)
                    {
                        break;
                    }
                }
                if (ret)
                {
                    // The read uses the same callback, so its replies also pass through SetParam
                    // on the form's thread.
                    ret = RequestRead(code, func);
                }
                form.Invoke(new Action(() =>
                {
                    if (ret)
                    {
                        RequestReload(code);
                    }

                    if (ret)
                    {
                        RequestDisable(code);
                    }

                    form.Close();
                }));
            });

            form.ShowDialog();

            return ret;
        }

        /// <summary>
        /// GMAIL and OFFICE select their presets; any other value, including an empty one, gives
        /// the manual preset. A new instance is returned on each call.
        /// </summary>
        public ClassMailSettings GetMailSettings()
        {
            switch (this.Param._Param)
            {
                case "GMAIL":
                    return new ClassMailSettingsGmail();
                case "OFFICE":
                    return new ClassMailSettingsOffice();
                default:
                    return new ClassMailSettingsManual();
            }
        }
        /// <summary>
        /// Only overwrites the five target Params; nothing is sent here, because EventChange sends
        /// them afterwards.
        /// </summary>
        public void UpdateParamSettings()
        {
            ClassMailSettings settings = GetMailSettings();
            GetController("SENDSERVER").Param._Param = settings.server;
            GetController("PORT").Param._Param = settings.port;
            GetController("SMTPMETHOD").Param._Param = settings.method;
            GetController("SMTPENCRYPT").Param._Param = settings.encrypt;
            GetController("SMTPAUTH").Param._Param = settings.auth;
        }
    }
    internal class ControllerComboBoxMailSendServerSMTPAUTH : ControllerCombo
    {
        /// <summary>
        /// controllerに被購読
        /// </summary>
        /// <param name="controlllist"></param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("PORT"));
            Subscribe(GetController("LABEL_DEFAULT"));
        }

        public ControllerComboBoxMailSendServerSMTPAUTH(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerSMTPAUTH(Channel);
        }
    }
    internal class ControllerComboBoxMailSendServerSMTPEncrypt : ControllerCombo
    {
        /// <summary>
        /// controllerに被購読
        /// </summary>
        /// <param name="controlllist"></param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("PORT"));
            Subscribe(GetController("LABEL_DEFAULT"));
            Subscribe(GetController("SMTPMETHOD"));
        }

        public ControllerComboBoxMailSendServerSMTPEncrypt(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerSMTPEncrypt(Channel);
        }

        /// <summary>
        /// Items are rebuilt from the Param's range before the text is set, and Disable runs last,
        /// as in the other Init overrides.
        /// </summary>
        public override bool Init()
        {
            //Itemsを書き換える
            Control.Items.Clear();
            Control.Items.AddRange(Param.GetParamRange().ToArray());
            this.SkipEvent = true;
            Control.Text = GetParamValueWithMethod();
            this.SkipEvent = false;
            Disable("");
            return true;
        }
        /// <summary>
        /// メソッドがOFFの場合に暗号化方式もOFFとして扱う
        /// </summary>
        /// <returns></returns>
        public string GetParamValueWithMethod()
        {
            string method = GetController("SMTPMETHOD").Param._Param;
            if (method == "OFF")
            {
                // Param itself is overwritten, not just the returned text, so once the method is
                // OFF the stored encryption is OFF as well.
                Param._Param = "OFF";
            }
            return Param.GetParamValue();
        }

        /// <summary>
        /// controllerに値送信
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            // SkipEvent stays set through the whole send, so change events raised while this combo
            // is reloaded are ignored; it is cleared once EventSendCommand returns.
            this.SkipEvent = true;
            UpdateParam();
            SetSMTPMethod();
            var ret = EventSendCommand(code);
            this.SkipEvent = false;
            return ret;
        }
        /// <summary>
        /// 暗号化方式に対応してメソッドを変更
        /// </summary>
        public void SetSMTPMethod()
        {
            // OFF maps to OFF; TLS, SSL or any other value maps to SMTP.
            var method = "SMTP";
            if (this.Param._Param == "OFF")
            {
                method = "OFF";
            }
            GetController("SMTPMETHOD").Param._Param = method;
        }

        /// <summary>
        /// controllerに値送信
        /// </summary>
        public override bool EventSendCommand(string code)
        {
            bool ret = true;

            ProcessingFormBar form = GetProcessingForm();

            Action<string, IO.Result> func = (str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };

            // Order matters: the method is sent first, then the encryption, then PORT is set to
            // the default port for the current SMTPENCRYPT value and sent. When SMTPENCRYPT holds
            // SSL, for example, PORT becomes 465. A failure at any step skips the remaining steps,
            // the read and the reload.
            Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = GetController("SMTPMETHOD").SendCommand();
                if (ret)
                {
                    ret = SendCommand(func);
                }
                if (ret)
                {
                    // LABEL_DEFAULT must be a ControllerLabelMailSendDefaultPort for this cast to
                    // yield a controller whose port can be read.
                    GetController("PORT").Param._Param = (GetController("LABEL_DEFAULT") as ControllerLabelMailSendDefaultPort).GetDefaultPortNum();
                    ret = GetController("PORT").SendCommand();
                }
                if (ret)
                {
                    ret = RequestRead(code, func);
                }
                form.Invoke(new Action(() =>
                {
                    if (ret)
                    {
                        RequestReload(code);
                    }

                    if (ret)
                    {
                        RequestDisable(code);
                    }

                    form.Close();
                }));
            });
            form.ShowDialog();
            return ret;
        }
    }
    internal class ControllerComboBoxMailSendServerSMTPMethod : ControllerCombo
    {
        public ControllerComboBoxMailSendServerSMTPMethod(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerSMTPMethod(Channel);
        }
        /// <summary>
        /// コントローラーを無効化
        /// </summary>
        public override void Disable(string str)
        {
            // Hides the control rather than disabling it, so any Disable call removes the method
            // selector from view; SMTPMETHOD is then set only through SetSMTPMethod in the
            // encryption combo.
            this.Control.Visible = false;
        }
    }
    #endregion
    #region label
    internal class ControllerLabelMailSendDefaultPort : ControllerLabel
    {
        public ControllerLabelMailSendDefaultPort(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(Channel);
        }
        /// <summary>
        /// Disable runs before the text is built. With SMTPENCRYPT at TLS, the label reads "( "
        /// followed by Resources.Default, " : 587" and " )".
        /// </summary>
        public override bool Init()
        {
            Disable("");
            this.SkipEvent = true;
            string tmp = GetDefaultPortNum();
            this.Control.Text = "( "+Resources.Default +" : " + tmp+ " )";
            this.SkipEvent = false;
            return true;
        }
        /// <summary>
        /// 現在の暗号化方式に対して対応するポート番号を取得
        /// </summary>
        /// <returns></returns>
        public string GetDefaultPortNum()
        {
            // Any value other than TLS or SSL, including OFF, gives 25.
            switch (this.GetController("SMTPENCRYPT").Param._Param)
            {
                case "TLS":
                    return "587";
                case "SSL":
                    return "465";
                default:
                    return "25";
            }
        }
    }
    internal class ControllerLabelMailSendServerSMTPMethod : ControllerLabel
    {
        public ControllerLabelMailSendServerSMTPMethod(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// コントローラーを無効化
        /// </summary>
        public override void Disable(string str)
        {
            // Like the method combo, this label is hidden on any Disable call.
            this.Control.Visible = false;
        }
    }
    #endregion
    #region textbox
    internal class ControllerTextBoxMailSendServerAddress : ControllerTextBoxStr
    {
        public ControllerTextBoxMailSendServerAddress(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerAddress(Channel);
            Limit = new LimitMailSendServerMailAddress();
        }

        /// <summary>
        /// Same Init pattern as the other text boxes: the text is filled from Param while SkipEvent
        /// is set, and then Disable runs.
        /// </summary>
        public override bool Init()
        {
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }

        /// <summary>
        /// Paramの値をControllerから取得
        /// </summary>
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
    internal class ControllerTextBoxMailSendServerPass : ControllerTextBoxStr
    {
        public ControllerTextBoxMailSendServerPass(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerPass(Channel);
            Limit = new LimitMailSendServerPass();
        }

        public override bool Init()
        {
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }

        /// <summary>
        /// Paramの値をControllerから取得
        /// </summary>
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
    internal class ControllerTextBoxMailSendServerPort : ControllerTextBoxNum
    {
        public ControllerTextBoxMailSendServerPort(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerPort(Channel);
            Limit = new LimitMailSendServerPort();
        }

        /// <summary>
        /// Reads through its own callback, which applies the reply with this box's SetParam on the
        /// settings form's thread in place of any func passed in. Manager.View must be a
        /// MailSendServerSettingForm so that form is not null when Invoke is called.
        /// </summary>
        public override bool Read(string requester, Action<string, IO.Result> func = null)
        {
            MailSendServerSettingForm form = Manager.View as MailSendServerSettingForm;

            Action<string, IO.Result> act = null;
            act = (str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };
            return ReadCommand(act);
        }
    }
    internal class ControllerTextBoxMailSendServerSMTPName : ControllerTextBoxStr
    {
        public ControllerTextBoxMailSendServerSMTPName(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerSMTPName(Channel);
            Limit = new LimitMailSendServerSMTPName();
        }
        public override bool Init()
        {
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }

        /// <summary>
        /// Paramの値をControllerから取得
        /// </summary>
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
    /// <summary>
    /// Built on ControllerCombo rather than a text-box base, with only its Param set.
    /// </summary>
    internal class ControllerTextBoxMailSendServerTimeZone : ControllerCombo
    {
        public ControllerTextBoxMailSendServerTimeZone(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerTimeZone(Channel);
        }
    }
    internal class ControllerTextBoxMailSendServerUser : ControllerTextBoxStr
    {
        public ControllerTextBoxMailSendServerUser(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamMailSendServerUser(Channel);
            Limit = new LimitMailSendServerUser();
        }
        public override bool Init()
        {
            SkipEvent = true;
            SetError(false);
            Control.Text = Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }

        /// <summary>
        /// Paramの値をControllerから取得
        /// </summary>
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }
    }
    #endregion
    #endregion
    #endregion
}
