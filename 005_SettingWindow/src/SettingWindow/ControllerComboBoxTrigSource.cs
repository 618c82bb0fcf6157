using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// トリガ　ソース（開始条件）
    /// 応答のソースの後ろの値（日時、曜日と時刻、アラーム番号、時間）を各コントローラに振り分ける
    /// </summary>
    public class ControllerComboBoxTrigSource : ControllerComboBoxTrig
    {
        /// <summary>
        /// The parameter is always a ParamTrigStartSource, also for the start subclass below.
        /// </summary>
        public ControllerComboBoxTrigSource(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamTrigStartSource(this.Channel);
        }

        // 開始条件／終了条件
        public string GetCond()
        {
            // A cond of 0 gives "START" and any other value gives "STOP". The result is the prefix
            // of the controller keys, e.g. "STARTALAR" or "STOPALAR".
            return ((ParamConcreteTrig)Param).cond == 0 ? "START" : "STOP";
        }

        /// <summary>
        /// The controlllist argument is not used. Only START-prefixed keys and the day checkboxes
        /// are subscribed.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("STARTCOMB"));
            Subscribe(GetController("STARTLEVEL"));
            Subscribe(GetController("STARTALAR"));
            Subscribe(GetController("STARTDATE_TIME"));
            Subscribe(GetController("STARTDATE"));
            Subscribe(GetController("STARTWEEK"));
            foreach (var day in GetDay())
            {
                Subscribe(GetController(day));
            }
            Subscribe(GetController("STARTTIME"));
            Subscribe(GetController("STARTWEEK_TIME"));
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            var cond = GetCond();
            // The old value is kept before UpdateParamKey so the check at the end can tell whether
            // the device took the written value.
            var paramOld = Param._Param;
            // ソースとその値
            var source = str.Split(',')[0];
            var val = CutStringComma(str);
            Param.UpdateParamKey(source);
            switch (source)
            {
                case "ALAR":
                    GetController(cond + "ALAR").Param._Param = val;
                    break;
                case "DATE":
                    SetDate(val, cond);
                    break;
                case "WEEK":
                    SetWeek(val, cond);
                    break;
                case "TIME":
                    // Trim('S') removes an 'S' at either end, so "10S" becomes "10".
                    GetController(cond + "TIME").Param._Param = val.Trim('S');
                    break;
            }
            // A read only fills the controllers. The mismatch message is only for the answer to a
            // write.
            if (result?.isRead == true)
            {
                return;
            }
            if (!CompareParam(paramOld, Param._Param))
            {
                ShowCheckConnectionMsg();
            }
        }

        // 曜日のチェックボックスのキー（日～土）
        public virtual string[] GetDay()
        {
            return ((ParamCheckTrigWeek)GetController("STARTWEEKPARAM").Param).day;
        }

        // 曜日と時刻（日,月,火,水,木,金,土,時刻）を各コントローラへ
        public void SetWeek(string str, string cond)
        {
            // val needs at least day.Length + 1 fields. The field after the last day is the time,
            // and fewer fields throw.
            var val = str.Split(',');
            var day = GetDay();
            for (int i = 0; i < day.Length; i++)
            {
                GetController(day[i]).Param._Param = val[i];
            }
            GetController(cond + "WEEK_TIME").Param._Param = val[day.Length];
        }

        // 画面の曜日と時刻から送信値を作る
        public void UpdateWeek(string cond)
        {
            // Each checkbox becomes "1" or "0" in the order of GetDay().
            var days = GetDay().Select(x => ((CheckBox)GetController(x).Control).Checked ? "1" : "0");
            // For seven days this gives, e.g., "0,1,0,0,0,0,1,12:00:00".
            var time = (DateTimePicker)GetController(cond + "WEEK_TIME").Control;
            ((ParamCheckTrigWeek)GetController(cond + "WEEKPARAM").Param).paramWeek._Param = string.Join(",", days) + "," + time.Text;
        }

        // 曜日と時刻の表示を戻す
        public void InitWeek(string cond)
        {
            foreach (var day in GetDay())
            {
                GetController(day).Init();
            }
            GetController(cond + "WEEK_TIME").Init();
        }

        // 日時（yyyy-MM-dd HH:mm:ss）を日付と時刻のコントローラへ
        public void SetDate(string str, string cond)
        {
            // The whole date-time string goes to both the date controller and the time controller.
            GetController(cond + "DATE").Param._Param = str;
            GetController(cond + "DATE_TIME").Param._Param = str;
        }

        // 画面の日付と時刻から送信値を作る
        public void UpdateDate(string cond)
        {
            var date = (DateTimePicker)GetController(cond + "DATE").Control;
            // The result has the form DATE,"<date text> <time text>", with the value in quotes.
            var time = (DateTimePicker)GetController(cond + "DATE_TIME").Control;
            ((ParamTrigDate)GetController(cond + "DATE").Param).paramDate._Param = "DATE,\"" + date.Text + " " + time.Text + "\"";
        }
    }

    /// <summary>
    /// This class adds nothing, so it behaves exactly like ControllerComboBoxTrigSource.
    /// </summary>
    public class ControllerComboBoxTrigStartSource : ControllerComboBoxTrigSource
    {
        public ControllerComboBoxTrigStartSource(Control control, Channel ch = null) : base(control, ch)
        {
        }
    }
}
