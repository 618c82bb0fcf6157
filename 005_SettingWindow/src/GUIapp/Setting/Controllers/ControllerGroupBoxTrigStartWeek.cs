/*
 * Group box holding the weekly trigger settings, visible only while the controller named cond +
 * "SOURCE" holds "WEEK". The stop subclass sets cond to "STOP", so it follows "STOPSOURCE"
 * instead. Reload ignores its requester and simply reruns Init, so the visibility and contents are
 * rebuilt from the current parameters.
 */
using System.Windows.Forms;
using Component;
using ErrorLogWindow;

namespace SettingWindow
{
    class ControllerGroupBoxTrigStopWeek : ControllerGroupeBoxTrigStartWeek
    {
        public override string cond { get; set; } = "STOP";


        public ControllerGroupBoxTrigStopWeek(Control control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }
    }

    /// <summary>
    /// 曜日指定トリガの設定グループボックス
    /// </summary>
    class ControllerGroupeBoxTrigStartWeek : ControllerGroupBox
    {
        public virtual string cond { get; set; } = "START";

        public ControllerGroupeBoxTrigStartWeek(Control control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamLabel(this.Channel);
        }


        public override void Disable(string str)
        {
            // A missing source controller gives null here, which hides the box the same way as any
            // value other than "WEEK".
            var source = this.GetController(cond + "SOURCE")?.Param._Param;
            if (source == "WEEK")
            {
                this.Control.Visible = true;

            }
            else
            {
                this.Control.Visible = false;
            }
        }


        /// <summary>
        /// リロードメソッド
        /// 渡された引数によって処理方法を変える
        /// </summary>
        /// <param name="requester">リロードを要求してきた元</param>
        public override void Reload(string requester)
        {
            // コントローラの初期化メソッド実行
            this.Init();
        }




    }



}
