/*
 * Page selector for analog mode. It splits the channel grid into pages of chSpan channels starting
 * at firstCH, and is visible unless CHANGE_ALP is "LP". A user change stores the selected text,
 * reloads the subscribers, reapplies ALLFILTER, reloads ALL_EU, and then asks dependents to update
 * their state. SetAnalogCHView shows only rows whose channel number falls in the selected page, or
 * all rows for "ALL". The EU filter reads firstCH, chSpan and IsRange to work out the same page
 * bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component;
using System.Windows.Forms;
using _DevIoManager;


namespace SettingWindow
{
    class ControllerComboBoxAmpAnalogCHSelect : ControllerCombo
    {
        /// <summary>
        /// ControllerComboAmpEUFilter also reads these two values, so changing them moves the page
        /// bounds in both places.
        /// </summary>
        public readonly int firstCH = 1;
        public readonly int chSpan = 10;
        
        public ControllerComboBoxAmpAnalogCHSelect(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpSelect(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            //曲線フィルター
            Subscribe(GetController("FILTER_INPUT"));
            Subscribe(GetController("FILTER_SENSOR"));
            Subscribe(GetController("FILTER_RANGE"));
            Subscribe(GetController("FILTER_FILT"));

            //形式フィルター
            Subscribe(GetController("FILTER_EU"));

            //全て単位
            Subscribe(GetController("ALL_EU"));
        }
       
        public override bool Init()
        {
            Control.Items.Clear();
            Control.Items.AddRange(GetParamDictionaly().ToArray());

            // SkipEvent keeps the Text assignment from being handled as a user change.
            SkipEvent = true;
            Control.Text = Param.GetParamValue();
            SkipEvent = false;
            Disable("");
            return true;
        }
        /// <summary>
        /// Takes the first Manager.Ch / chSpan + 1 entries. For example, 32 channels with a span of
        /// 10 give 3 + 1 = 4 entries. The range must hold at least that many entries, or GetRange
        /// throws ArgumentException.
        /// </summary>
        public List<string> GetParamDictionaly()
        {
            var list = Param.GetParamRange();
            var page = Manager.Ch/ chSpan;
            return list.GetRange(0, page + 1);
        }

        public override void Disable(string requester)
        {
            var changeAnalogLP = GetController("CHANGE_ALP")?.Param._Param;
            if (changeAnalogLP == "LP")
            {
                Control.Visible = false;
                return;
            }
            Control.Visible = true;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            // SkipEvent stays true through the whole handler, so any re-entrant EventChange on
            // this controller during these calls returns at once.
            SkipEvent = true;
            Param.UpdateParamValue(Control.Text);
            RequestReload(code);   //依存するチャンネルへ命令

            //曲線可視状態更新
            GetController("ALLFILTER").EventChange("ALLFILTER");
            GetController("ALL_EU").Reload(code);


            RequestDisable(code);  //依存しているチャンネルを表示切替
            SkipEvent = false;
            return true;

        }

        public bool SetAnalogCHView()
        {
            var form = (ControlAmp)Manager.View;

            //表示されているページ
            int page = (Param.GetParamRangeKeys().IndexOf(Param._Param));


            //データグリッドビューのチャンネルと項目の範囲ページを比較する
            int startCh = firstCH + chSpan * (page - 1);
            // For example, page 3 gives startCh 1 + 10 × 2 = 21 and endCh 30.
            int endCh = chSpan * (page);

            //一旦データグリッドビューを非表示にしてチャンネル情報、列情報編集後に再度表示する
            form.DataGridView_CHList.Visible = false;
            Func<int, bool> func = (count) => {

                //全ページ表示なら可視化
                if (Param._Param == "ALL")
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                    return true;
                }
                // NUM is zero-based, so adding 1 gives the one-based channel number compared
                // against the page bounds.
                int ch = int.Parse(form.DataGridView_CHList["NUM",count].Value.ToString()) + 1;
                form.DataGridView_CHList.Rows[count].Visible = IsRange(ch, startCh, endCh);
                return true;
            };
            Enumerable.Range(0, Manager.Ch).ToList().ForEach(x =>
            {
                func.Invoke(x);
            });
            //データグリッドビューを表示する
            form.DataGridView_CHList.Visible = true;
            return true;
        }

        //ｃｈがstart,endの範囲にあったらtrue
        public bool IsRange(int ch, int from,int to)
        {
            return (from <= ch) && (ch <= to);
        }
        /// <summary>
        /// Overridden as a no-op, so the base DisableRecord behaviour does not apply.
        /// </summary>
        public override void DisableRecord() { return; }
    }
}
