/*
 * Controls one channel's input-type combo cell, which many other controllers observe. Init has the
 * DATA manager's SAMP controller build the combo items, then fills the cell with SkipEvent set.
 * EventChange rejects TEMP while the sampling controller reports under 100 ms; otherwise it stores
 * the new value and sends it. Subscribes registers as observers this channel's dependent
 * controllers, the filter-row and all-channel controllers, and several DATA controllers. Read
 * issues no command when SAMP is the requester.
 */
using System.Collections.Generic;
using Component;
using System.Linq;
using ErrorLogWindow;
using _DevIoManager;
using System;

namespace SettingWindow
{
    /// <summary>
    /// アンプリファイア設定INPUTグリッドの値コントローラクラス
    /// </summary>
    public class ControllerComboAmpInput : ControllerDataGridViewCombo
    {
        public bool successRead { get; set; } = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御鉢当対象のコントロール<param>
        public ControllerComboAmpInput(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpInput(Channel);

        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns>結果</returns>
        public override bool Init()
        {
            // Disable runs with an empty requester before the items are rebuilt, so the cell's
            // enabled state is set first.
            this.Disable("");
            Control.Items.Clear();
            // Param is replaced by whatever the SAMP controller's CreateComboBoxItem returns for
            // the current Param, and the item list comes from that result.
            var controlList = ControllerManager.GetControllerManager("DATA")?.GetController("SAMP") as ControllerComboDataSamp;
            Param = controlList.CreateComboBoxItem(Param);
            // SkipEvent stays true while the items and value are set, so EventChange returns at
            // once if this raises a change.
            this.SkipEvent = true;
            Control.Items.AddRange(this.Param.GetParamRange().ToArray());
            Control.Value = this.Param.GetParamValue();
            this.SkipEvent = false;
            return true;
        }

        /// <summary>
        /// 単体コントローラに対する取り込み要求
        /// </summary>
        /// <param name="requester">変更要求コントローラ</param>
        /// <param name="func">応答受信関数(Null可)</param>
        /// <returns>結果</returns>
        public override bool Read(string requester, Action<string, Result> func = null)
        {
            // When SAMP triggers the read, no command is issued and true is returned.
            if (requester == "SAMP")
            {
                return true;
            }
            return ReadCommand();
        }

        /// <summary>
        /// コントローラ再読込要求
        /// </summary>
        /// <param name="requester">変更要求コントローラ</param>
        public override void Reload(string requester)
        {
            Init();
        }

        /// <summary>
        /// コントローラ値変更時のイベント処理
        /// </summary>
        /// <param name="str">変更後の値</param>
        /// <returns>結果</returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // SkipEvent also guards reentry: it stays set for the whole handler, so a change
            // raised while the handler runs is ignored.
            if (SkipEvent)
            {
                return true;
            }
            SkipEvent = true;
            var controlList = ControllerManager.GetControllerManager("DATA")?.GetController("SAMP") as ControllerComboDataSamp;
            // Example: picking TEMP while sampling is under 100 ms shows an error, and Init puts
            // the combo back to the unchanged Param value. It then returns true without sending
            // anything.
            if (Param.GetParamKey(str) == "TEMP" && controlList.CheckSampUnder100ms())
            {
                ShowTempSettingErrorMsg();
                Init();
                SkipEvent = false;
                return true;
            }
            // A non-empty str is applied directly; an empty one falls back to UpdateParam.
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            // SkipEvent is cleared only after the send, so the guard covers the whole command.
            bool ret = EventSendCommand(code);
            SkipEvent = false;
            return ret;
        }


        /// <summary>
        /// コントローラ間の関連付け
        /// </summary>
        /// <param name="controlllist">このコントローラのフォームの全てのコントローラのリスト</param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Per-channel observers are looked up for this row's channel; the FILTER_, ALL_ and
            // DATA controllers are taken without a channel argument.
            Subscribe(GetController("ANNOT", Param.Channel));
            Subscribe(GetController("SENSOR", Param.Channel));
            Subscribe(GetController("RANGE", Param.Channel));
            Subscribe(GetController("FILTER", Param.Channel));
            Subscribe(GetController("EU", Param.Channel));
            Subscribe(GetController("EUSET", Param.Channel));
            Subscribe(GetController("UNIT", Param.Channel));
            Subscribe(GetController("SPAN", Param.Channel));
            Subscribe(GetController("OTHER", Param.Channel));
            Subscribe(GetController("CALC_FUNC", Param.Channel));
            Subscribe(GetController("AZERO_LEVEL", Param.Channel));
            Subscribe(GetController("CALC_OPE", Param.Channel));
            Subscribe(GetController("OTHER_PARAM", Param.Channel));
            Subscribe(GetController("SPAN_PARAM", Param.Channel));
            Subscribe(GetController("EUSET_PARAM", Param.Channel));
            Subscribe(GetController("FILTER_INPUT"));
            Subscribe(GetController("FILTER_SENSOR"));
            Subscribe(GetController("FILTER_RANGE"));
            Subscribe(GetController("FILTER_FILT"));
            Subscribe(GetController("FILTER_EU"));
            Subscribe(GetController("ALL_SPAN"));
            Subscribe(GetController("ALL_EU"));
            Subscribe(GetController("ALL_INPUT"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("SAMP"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("RECORD"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_RECTIME"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_TIMECAPA"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_CAPATIME"));
        }
    }
}
