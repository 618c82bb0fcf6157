/*
 * Runs the combo box that switches the wireless interface setting, and asks the user to confirm a
 * restart before anything is sent. EventChange is guarded by SkipEvent, asks for confirmation,
 * copies the choice into Param and passes control to EventSendCommand. EventSendCommand does the
 * device exchange on a background task while a modal processing form blocks the UI thread. The
 * CONIF controller's value decides the path: either save and send the restart without reading a
 * reply, or run the WLAN_RESTART controller normally and then read the settings back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerComboBoxIFWLANSelect : ControllerCombo
    {
        public ControllerComboBoxIFWLANSelect(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamIFWLANSelect(this.Channel);
        }
        /// <summary>
        /// Each dependent controller is looked up by name and handed to Subscribe; the controlllist
        /// argument is not used.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("WLAN_DETAILED"));
            Subscribe(GetController("DHCP"));
            Subscribe(GetController("DHCP_STAT"));
            Subscribe(GetController("LABEL_IPADD"));
            Subscribe(GetController("IPADD1"));
            Subscribe(GetController("IPADD2"));
            Subscribe(GetController("IPADD3"));
            Subscribe(GetController("IPADD4"));
            Subscribe(GetController("RESET"));
            Subscribe(GetController("UPDATE"));
            Subscribe(GetController("GROUP_LAN"));
            Subscribe(GetController("GROUP_APIP"));
            Subscribe(GetController("AP_IPADD1"));
            Subscribe(GetController("AP_IPADD2"));
            Subscribe(GetController("AP_IPADD3"));
            Subscribe(GetController("AP_IPADD4"));
            Subscribe(GetController("AP_SUBNET1"));
            Subscribe(GetController("AP_SUBNET2"));
            Subscribe(GetController("AP_SUBNET3"));
            Subscribe(GetController("AP_SUBNET4"));
            Subscribe(GetController("AP_PORT"));
            Subscribe(GetController("AP_KEEPA"));
            Subscribe(GetController("AP_RESET"));
            Subscribe(GetController("FTP_CLIENT"));
            Subscribe(GetController("MAIL_SEND"));
            Subscribe(GetController("MAIL_SEND_SERVER"));
            Subscribe(GetController("NETWORKTIME"));
            Subscribe(GetController("LABEL_FTP_CLIENT"));
            Subscribe(GetController("LABEL_MAIL_SEND"));
            Subscribe(GetController("LABEL_MAIL_SEND_SERVER"));
            Subscribe(GetController("LABEL_NETWORKTIME"));
        }
        public override bool Init()
        {
            Disable("");

			// Param is rebuilt from the current Param, using the remote variant only when the
			// manager reports REMOTE; with no manager the mode is null and the local variant is
			// used.
			string mode = Manager?.Mode;

			if (mode == "REMOTE")
			{
				Param = new ParamIFWLANSelectRemote(Param);
			}
			else
			{ 
            	Param = new ParamIFWLANSelect(Param);
			}
            return base.Init();
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // While SkipEvent is set, the handler returns true without doing anything, so changes
            // raised while the flag is held cause no dialog and no send.
            if (SkipEvent) { return true; }

            SkipEvent = true;

            // If the user cancels, Init runs again and false is returned; nothing is sent to the
            // device.
            if (MessageBox.Show(Properties.Resources.Msg_CheckWLANRestart, Properties.Resources.Msg_Check, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                Init();
                return false;
            }

            // A non-empty str gives the new value directly; otherwise the value is read from the
            // control through UpdateParam.
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }

            var ret = EventSendCommand(code);

            SkipEvent = false;
            return ret;
        }
        public override bool EventSendCommand(string code)
        {
            var ret = true;
            var form = GetProcessingForm();
            // The reply callback runs on the task thread, so SetParam is passed to the UI thread
            // through the processing form.
            Action<string, _DevIoManager.Result> func = delegate (string str, _DevIoManager.Result result)
            {
                form.Invoke((Action)delegate ()
                {
                    SetParam(str, result);
                });
            };

            System.Threading.Tasks.Task.Run(() =>
            {
                // The task waits until the form exists, because the form.Invoke calls below need
                // its window.
                WaitCreateForm(form);

                ret = SendCommand(func);
                var cmd = GetController("WLAN_RESTART");
                var conif = GetController("CONIF");

                // When CONIF is WLAN or LAN, the settings are saved and the restart is sent with
                // SendCommandSendOnly; this path returns early and never reaches the read-back,
                // reload or disable steps.
                if (conif?.Param._Param == "WLAN" || conif?.Param._Param == "LAN")
                {
                     GetController("SAV")?.SendCommand(null);
                    ret = cmd.SendCommandSendOnly();
                    if (!ret)
                    {
                        ShowConnectErrorMsg();

                        form.Invoke((Action)delegate
                        {
                            form.Close();
                            form.Dispose();
                        });
                        return;
                    }

                    // After a successful send-only restart the user is asked to reconnect, and the
                    // manager's func callback runs, if one is set, before the form is closed and
                    // disposed.
                    ShowReconnectMsg();
                    Manager.func?.Invoke();
                    form.Invoke((Action)delegate
                    {
                        form.Close();
                        form.Dispose();
                    });
                    return;
                }

                if (ret)
                {
                    form.Invoke((Action)delegate ()
                    {
                        form.Label_Msg.Text = Properties.Resources.Msg_WLANRestart;
                    });
                    // The status label switches to the restart message and the restart controller
                    // runs on this task; a result other than OK only shows a message and leaves
                    // ret unchanged.
                    ret = cmd.EventChangeNoTask(code);
                    if (cmd.Param._Param != "OK")
                    {
                        ShowFailedMsg();
                    }
                }

                if (ret)
                {
                    ret = RequestRead(code, func);
                }

                // Reload and disable run on the UI thread only if every earlier step succeeded;
                // closing the form ends ShowDialog.
                form.Invoke((Action)delegate ()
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
                });
            });

            // ShowDialog blocks until the task closes the form, so ret already holds the task's
            // final result when it is returned.
            form.ShowDialog();

            return ret;
        }
    }
}
