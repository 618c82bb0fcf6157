/*
 * Masked text box for the relay time. Param holds whole seconds, while the control shows hours and
 * minutes as HH:MM. Init turns seconds into text, while EventChange and UpdateParam parse the text
 * back into seconds, and EventChange checks LimitDataRelayTime before sending. Replies arrive only
 * through SetParam, since ReadCommand does nothing. The box is shown only in "RELAYT" relay mode
 * and enabled only when RINGRELAY is "RELAY".
 */
using Component;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerTextBoxDataRelayTime : ControllerMaskedTextBox
    {
        public ControllerTextBoxDataRelayTime(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRelayTime(Channel);
            Limit = new LimitDataRelayTime();
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("LABEL_TIMECAPA"));
        }

        public override bool ReadCommand(Action<string,_DevIoManager.Result> func = null)
        {
            //Readしない
            return true;
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            // An empty reply is ignored, leaving the stored seconds and the error state unchanged.
            if (str == "")
            {
                return;
            }
            SetError(false);
            
            // Only the part after the first comma is kept, and it is stored as is as seconds.
            var index = str.IndexOf(",");
            if (index != -1)
            {
                str = str.Substring(index + 1);
            }
            Param._Param = str;

            //リードの場合は処理しない
            if (result?.isRead == true)
            {
                return;
            }

            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                return;
            }
        }

        /// <summary>
        /// Disable runs first so visibility is correct even when no value is stored yet.
        /// </summary>
        public override bool Init()
        {
            Disable("");
            if (Param._Param == "")
            {
                return true;
            }
            SkipEvent = true;
            // int.Parse throws if Param is not an integer. Hours are the total hours, so they are
            // not capped at 24: 3600 shows "01:00" and 90000 shows "25:00".
            var span = new TimeSpan(0, 0, int.Parse(Param._Param));
            var val = ((int)span.TotalHours).ToString("D2") + span.ToString(@"\:mm");

            this.Control.Text = val;
            SkipEvent = false;

            return true;
        }

        public override bool EventChange(string code, Channel ch = null,string str = "")
        {
            if (SkipEvent == true)
            {
                return true;
            }
            //入力値がHH:MMなら秒に変換して登録する

            int compSec;

            // Text without a colon or with an empty side flags an error. A failed limit check
            // below only shows the message.
            if(!GetSec(Control.Text, out compSec))
            {
                ShowOutRangeMsg();
                SetError(true);
                return false;
            }

            // The limit is checked on the seconds value, not on the HH:MM text.
            if(!CompareLimit(compSec.ToString()))
            {
                ShowOutRangeMsg();
                return false;
            }

            Param._Param = compSec.ToString();
            return EventSendCommand(code);
        }

        /// <summary>
        /// Leaves Param unchanged when there is no colon or either side is empty. Unlike GetSec, it
        /// does not trim, and int.Parse throws on non-digit text.
        /// </summary>
        public override void UpdateParam()
        {
            //HH:MM型で取得して、秒に変換する
            string str = Control.Text;
            int idx=str.IndexOf(":");
            if (idx == -1)
            {
                return;
            }
            string Hstr = str.Substring(0, idx);
            if (Hstr == "")
            {
                return;
            }
            string Mstr = str.Substring(idx+1);
            if (Mstr == "")
            {
                return;
            }

            var val = int.Parse(Hstr) * 3600 + int.Parse(Mstr) * 60;

            Param._Param = val.ToString();
        }

        /// <summary>
        /// On an INIT request the stored value goes back to 3600 seconds, shown as "01:00". Either
        /// way only the display is refreshed and nothing is sent.
        /// </summary>
        public override void Reload(string requester)
        {
            //Initの場合には書き込みを行わない
            if(requester == "INIT")
            {
                Param._Param = "3600";
            }
            SetError(false);
            Init();
        }

        public override void Disable(string str)
        {
            var relayM = GetController("RELAYM")?.Param._Param;
            if (relayM == "RELAYT")
            {
                Control.Visible = true;
            }
            else
            {
                // Returns before touching Enabled, so a hidden box keeps its previous enabled
                // state.
                Control.Visible = false;
                return;
            }
            if (GetController("RINGRELAY")?.Param._Param != "RELAY")
            {
                this.Control.Enabled = false;
                return;
            }
            this.Control.Enabled = true;
        }

        /// <summary>
        /// Splits at the first colon and trims both parts, so " 01 : 30 " gives 5400. Seconds are
        /// never taken from the text. Only a missing colon or an empty part returns false, and
        /// int.Parse throws on other non-digit text.
        /// </summary>
        public bool GetSec(string str,out int sec)
        {
            sec = 0;
            string targetStr = str;
            int idx = targetStr.IndexOf(":");
            if (idx == -1)
            {
                return false;
            }
            string Hstr = targetStr.Substring(0, idx).Trim();
            if (Hstr == "")
            {
                return false;
            }
            string Mstr = targetStr.Substring(idx + 1).Trim();
            if (Mstr == "")
            {
                return false;
            }

            sec = int.Parse(Hstr) * 3600 + int.Parse(Mstr) * 60;
            return true;
        }
    }
}
