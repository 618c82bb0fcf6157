/*
 * Lets the user choose the sampling interval. The offered intervals are cut down according to how
 * many amplifier input channels are on and whether any of them is a temperature input. SetParam
 * and CreateComboItem both build the list through CheckDataSampByInput. EventChange rejects
 * intervals under 100 ms when CSV backup is active and then sends the command. The SkipEvent flag
 * blocks re-entrant change handling while the text is set in code or a send is in progress. The
 * control is enabled only while the EXT controller's value is "OFF".
 */
using Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using _DevIoManager;

namespace SettingWindow
{
    public class ControllerComboDataSamp : ControllerCombo
    {
        public ControllerComboDataSamp(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataSample(Channel);
        }

        /// <summary>
        /// A failed transfer only shows the connection error.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            // The warning fires when the current value is no longer among the allowed intervals.
            // It is skipped during an INIT execution, when EXT is not "OFF", or when no value is
            // set yet.
            var list = CheckDataSampByInput();
            var initString = ((ControllerConcrete)ControllerManager.GetControllerManager("OTHER")?.GetController("INIT"))?.Param._Param;
            if (initString != "EXEC" && GetController("EXT").Param._Param == "OFF" && this.Param._Param != "" && list.IndexOf(Param.GetParamValue()) == -1)
            {
                ShowSampValueChangeMsg();
            }

            // The reply key is stored whether or not the warning was shown.
            Param.UpdateParamKey(str);

            //リードの場合は処理しない
            if (result?.isRead == true)
            {
                return;
            }

            // Unlike the other controllers, a mismatch here does not call SetError. It only warns
            // and restores the control through Init.
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                Init();
                return;
            }
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("RECORD", Param.Channel));
            //預かり時間
            Subscribe(GetController("LABEL_RECTIME", Param.Channel));
            Subscribe(GetController("LABEL_RINGTIME", Param.Channel));

            Subscribe(GetController("LABEL_TIMECAPA", Param.Channel));
            Subscribe(GetController("LABEL_CAPATIME", Param.Channel));

            // Channels are named from "CH1" up to "CH" plus Manager.Ch, so each AMP INPUT
            // controller is subscribed once.
            for (int i =0; i<Manager.Ch;i++)
            {
                Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", new Channel( $"CH{i+1}")));
            }
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("ALL_INPUT"));
        }

        /// <summary>
        /// A missing EXT controller yields null, which disables the control.
        /// </summary>
        public override void Disable(string str)
        {
            var Ext = GetController("EXT")?.Param._Param;
            if (Ext == "OFF")
            {
                this.Control.Enabled = true;
                return;
            }
            this.Control.Enabled = false;   
        }

        public bool CreateComboItem()
        {
            Control.Items.Clear();
            Control.Items.AddRange(CheckDataSampByInput().ToArray());

            // SkipEvent keeps EventChange from treating the programmatic text change as a user
            // edit and sending it.
            SkipEvent = true;

            Control.Text = Param.GetParamValue();

            SkipEvent = false;

            Disable("");

            return true;
        }

        /// <summary>
        /// Counts the channels whose AMP INPUT value is anything but "OFF", so an empty value also
        /// counts as on.
        /// </summary>
        public int GetOnCh()
        {
            Func<int, string> func = (ch) => {
                    var amp = ControllerManager.GetControllerManager("AMP");
                    var cont = amp.GetController("INPUT", new Channel($"CH{ch + 1}"));
                    return ((ControllerConcrete)cont).Param._Param;
            };

            return Enumerable.Range(0, Manager.Ch).Count(n => func(n) != "OFF");

        }
        public bool GetHasInputTempCh()
        {
            Func<int, string> func = (ch) => {
                var amp = ControllerManager.GetControllerManager("AMP");
                var cont = amp.GetController("INPUT", new Channel($"CH{ch + 1}"));
                return ((ControllerConcrete)cont).Param._Param;
            };

            // True if at least one channel's INPUT value is exactly "TEMP".
            if (Enumerable.Range(0, Manager.Ch).Count(n => func(n) == "TEMP") == 0) {
                return false;
            }
            return true;

        }

        /// <summary>
        /// Returns the full interval range with every entry before a threshold removed. The value
        /// list and the key list must line up index for index, and each threshold key must exist,
        /// or RemoveRange gets a count of -1 and throws.
        /// </summary>
        public List<string> CheckDataSampByInput()
        {
            var on = GetOnCh();
            var paramList = Param.GetParamRange();
            //温度チャンネルがある場合は100ms以上のみ表示する
            if (on <= 5 && GetHasInputTempCh()) {
                paramList.RemoveRange(0, Param.GetParamRangeKeys().IndexOf("100MS"));
                return paramList;
            }

            // Thresholds by active channel count: 0 or 1 keeps everything, 2 starts at 20MS, 3 to
            // 5 at 50MS, 6 to 10 at 100MS, 11 to 20 at 200MS, 21 to 50 at 500MS, 51 to 100 at 1S
            // and 101 or more at 2S.
            if (on <= 1)
            {
               
                return paramList;
            }
            else if(2 == on)
            {
                paramList.RemoveRange(0, Param.GetParamRangeKeys().IndexOf("20MS"));
            }
            else if(3 <= on && 5>=on)
            {
                paramList.RemoveRange(0, Param.GetParamRangeKeys().IndexOf("50MS"));
            }
            else if (6 <= on && 10 >= on)
            {
                paramList.RemoveRange(0, Param.GetParamRangeKeys().IndexOf("100MS"));
            }
            else if (11 <= on && 20 >= on)
            {
                paramList.RemoveRange(0, Param.GetParamRangeKeys().IndexOf("200MS"));
            }
            else if (21 <= on && 50 >= on)
            {
                paramList.RemoveRange(0, Param.GetParamRangeKeys().IndexOf("500MS"));
            }
            else if (51 <= on && 100 >= on)
            {
                paramList.RemoveRange(0, Param.GetParamRangeKeys().IndexOf("1S"));
            }
            else if (101 <= on)
            {
                paramList.RemoveRange(0, Param.GetParamRangeKeys().IndexOf("2S"));
            }

            return paramList;
        }

        /// <summary>
        /// Ignores both the requester and the callback and always reads through ReadCommand with no
        /// callback.
        /// </summary>
        public override bool Read(string requester,Action<string,_DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

        public override bool EventChange(string code,Channel ch = null,string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }

            // SkipEvent stays set for the whole check and send, so control updates made meanwhile
            // do not start another send. Every exit path below resets it.
            SkipEvent = true;
            //フォーマットがCSVで100msより短いパルスに対してはエラーとしダイアログを表示する
            if (CheckSampByBackupFormat() == false)
            {
                MessageBox.Show(Properties.Resources.Msg_BackupErrorSamp);
                // Init puts the control back to the stored value before the flag is cleared.
                Init();
                SkipEvent = false;
                return false;
            }

            // A value passed in from the caller wins over the control's text.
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

        /// <summary>
        /// Compares the position of the key chosen in the text with the position of 100MS in the
        /// range keys, so 100MS and above always pass. For a shorter interval it fails only when
        /// BACKUPINTERVAL is not "OFF" and FORMAT is "CSV". For example, 50MS with an active backup
        /// interval and CSV format returns false.
        /// </summary>
        public bool CheckSampByBackupFormat()
        {
            //100ms以上
            if(Param.GetParamRangeKeys().IndexOf(Param.GetParamKey(Control.Text)) >= Param.GetParamRangeKeys().IndexOf("100MS"))
            {
                return true;
            }
            //100ms以下なら

            //バックアップインターバルが0以外CSVで記録
            var interval = GetController("BACKUPINTERVAL");
            var format = GetController("FORMAT");
            if(interval.Param._Param != "OFF" && format.Param._Param == "CSV")
            {
                return false;
            }
            return true;
        }

        public ParamConcrete CreateComboBoxItem(ParamConcrete param)
        {
            return new ParamAmpInput(param);
        }

        public bool CheckSampUnder100ms()
        {
            // Reads the SAMP controller registered under the "DATA" manager, not necessarily this
            // instance.
            var Samp = (ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("SAMP");
            
            var index = Samp.Param.GetParamRangeKeys().IndexOf(Samp?.Param._Param);
            // A stored value that is not among the range keys counts as not under 100 ms.
            if(index < 0)
            {
                return false;
            }

            if(index < Samp.Param.GetParamRangeKeys().IndexOf("100MS"))
            {
                return true;
            }
            return false;
        }
    }
}
