/*
 * Text box filter cell that hides channel grid rows whose text in a given column doesn't match the
 * entered pattern. A * makes the pattern an anchored regular expression in which * matches any run
 * of characters. Without a *, the cell text must equal the pattern exactly. Only rows that are
 * still visible are checked, so it narrows what earlier filters left.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace SettingWindow
{
    /// <summary>
    /// グリッドビュー全体の制御
    /// </summary>
    public class ControllerDataGridViewTextBoxFilter : ControllerDataGridViewText
    {
        public DataGridViewTextBoxCell Control { get; set; }

        public string name { get; set; } = "";

        public ControllerDataGridViewTextBoxFilter(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewTextBoxCell)control;
            Param = new ParamConcrete(Channel);
        }

        public override void Disable(string str) { }
        public override bool Init()
        {
            Disable("");
            return true;
        }
        public virtual void FilterAnnot(string name)
        {
            var str = this.Param._Param;
            if (str.Contains("*"))
            {
                // Escaping first keeps other regex characters literal; e.g. "T*1" becomes "^T\*1$"
                // and then "^T.*1$".
                str = "^" + Regex.Escape(str) + "$";
                str = str.Replace("\\*", ".*");
            }
            str = ConvDeg(str);

            var form = (ControlAmp)this.Manager.View;
            // An empty pattern leaves every row as it is.
            if (str == "") return;

            Action<int> _filterAnnot = (count) =>
            {
                if (form.DataGridView_CHList.Rows[count].Visible == false) return;

                if (Match(form.DataGridView_CHList[name, count].Value.ToString(), str))
                {
                    form.DataGridView_CHList.Rows[count].Visible = true;
                }
                else
                {
                    form.DataGridView_CHList.Rows[count].Visible = false;
                }
            };

            // 行設定を実施
            List<int> range = Enumerable.Range(0, this.Manager.Ch).ToList();
            range.ForEach((x) =>
            {
                _filterAnnot(x);
            });
        }
        public bool Match(String str, String matchstr)
        {
            // A converted pattern still contains "*" in ".*", so the regex branch is chosen for
            // it; text without * uses plain equality.
            if (matchstr.Contains("*"))
            {
                return Regex.IsMatch(str, matchstr);
            }
            else
            {
                return Equals(str, matchstr);
            }
        }
    }
}
