/*
 * TextBox with a digits-only check and a method that strips every other character.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Component
{
    /// <summary>
    /// 数字入力専用チェック設定
    /// </summary>
    public class TextBoxNum : TextBox
    {
        /// <summary>
        /// 数字チェック
        /// </summary>
        /// <returns></returns>
        public bool CheckNum()
        {
            // Only ASCII 0 to 9 pass, so signs, decimal points and full-width digits fail; empty
            // text returns true.
            return Text.All(c => c >= '0' && c <= '9');
        }

        public void RemoveString()
        {
            // 半角数字のみに置き換え
            var removeSymbol = Regex.Replace(Text, @"[^0-9]", "");
            // For example, "1a-2" becomes "12".
            Text = removeSymbol;
        }
    }
}
