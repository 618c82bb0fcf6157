/*
 * Reapplies every grid filter in one pass when its event fires. It first asks the analog channel
 * selector controller to refresh its view. Then, in array order, it looks up each combo-box filter
 * controller and runs FilterInput on it, and after that each text-box filter controller and runs
 * FilterAnnot on it. Every lookup uses a null channel, and the method reports true once all
 * filters have run.
 */
using System;
using System.Linq;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// フィルターでDataGridViewを管理するクラス
    /// </summary>
    class ControllerAllFilter : ControllerConcrete
    {
        /// <summary>
        /// Codes of the combo-box filter controllers, run first and in this order. Each code must
        /// resolve to a ControllerDataGridViewComboBoxFilter for the cast in EventChange to work,
        /// and adding a code here adds that filter to the pass.
        /// </summary>
        public string[] filterCombobox = { "FILTER_AMP", "FILTER_INPUT", "FILTER_SENSOR", "FILTER_RANGE", "FILTER_FILT", "FILTER_EU" };
        /// <summary>
        /// Codes of the text-box filter controllers, run after all combo-box filters. Each must
        /// resolve to a ControllerDataGridViewTextBoxFilter.
        /// </summary>
        public string[] filterTextbox = { "FILTER_ANNOT", "FILTER_UNIT" };

        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control"></param>
        /// <param name="ch"></param>
        public ControllerAllFilter(System.Windows.Forms.Control control = null, Channel ch = null) : base(control, ch)
        {
            // The parameter is bound to the Channel that the base constructor stored.
            Param = new ParamConcrete(Channel);
        }
        /// <summary>
        /// ボタンを押した時の動作
        /// </summary>
        /// <param name="code"></param>
        /// <param name="ch"></param>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The channel selection view is refreshed before any filter is applied.
            var analogchSelectController = (ControllerComboBoxAmpAnalogCHSelect)GetController("ANALOG_CHSELECT", null);
            analogchSelectController.SetAnalogCHView();
            // コンボボックスのフィルタリング処理
            Action<string> funcCombo = (codeCombo) =>
            {
                var ctrl = (ControllerDataGridViewComboBoxFilter)GetController(codeCombo, null);
                // Each filter is applied using the name held by that filter controller itself.
                ctrl.FilterInput(ctrl.name);
            };

            Enumerable.Range(0, filterCombobox.Length).ToList().ForEach(x =>
            {
                funcCombo(filterCombobox[x]);
            });
            // テキストボックスのフィルタリング処理
            Action<string> funcText = (codeText) =>
            {
                var ctrl = (ControllerDataGridViewTextBoxFilter)GetController(codeText, null);
                ctrl.FilterAnnot(ctrl.name);
            };

            Enumerable.Range(0, filterTextbox.Length).ToList().ForEach(x =>
            {
                funcText(filterTextbox[x]);
            });

            return true;
        }
    }
}
