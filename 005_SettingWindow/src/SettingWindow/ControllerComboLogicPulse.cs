/*
 * Binds a combo control to a ParamLogicPulse for the given channel. Its SetParam override only
 * forwards to the base, so parsing and error handling stay those of ControllerCombo.
 */
using Component;
using _DevIoManager;
using ErrorLogWindow;

namespace SettingWindow
{
    /// <summary>
    /// ロジック出力(PULSE)グリッドの値コントローラクラス
    /// </summary>
    public class ControllerComboLogicPulse : ControllerCombo
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール<param>
        public ControllerComboLogicPulse(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLogicPulse(Channel);
        }

        public override void SetParam(string str, Result result = null)
        {
            base.SetParam(str, result);
        }
    }
}
