/*
 * Binds a plain combo control, not a grid cell, to a ParamAmpSelect for the given channel. Its
 * Subscribes override is empty, so it registers no observers and otherwise keeps the base
 * behaviour.
 */
using System.Collections.Generic;
using Component;
using ErrorLogWindow;

namespace SettingWindow
{
    /// <summary>
    /// アンプリファイア設定SELECTグリッドの値コントローラクラス
    /// </summary>
    class ControllerComboBoxAmpSelect : ControllerCombo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール<param>
        public ControllerComboBoxAmpSelect(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpSelect(Channel);
        }

        /// <summary>
        /// コントローラ間の関連付け
        /// </summary>
        /// <param name="controlllist">このコントローラのフォームの全てのコントローラのリスト</param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }
    }
}
