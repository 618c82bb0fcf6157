/*
 * Two pulse input parameter combos whose Init returns true without touching the control and whose
 * Reload does nothing. The first also makes Read a no-op.
 */
using System;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxAmpPulseInputParam : ControllerDataGridViewCombo
    {
        public ControllerComboBoxAmpPulseInputParam(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpPulseInput(this.Channel);
        }

        //ネットワークの都合でアプリ起動時の初期化処理はスキップする
        public override bool Init()
        {
            return true;
        }
        public override void Reload(string requester) { }
        /// <summary>
        /// Read ignores its arguments and returns true, so the callback is never called.
        /// </summary>
        public override bool Read(string requester, Action<string, Result> func = null) { return true; }

    }
    /// <summary>
    /// Same as the class above, except that Read keeps the base behaviour.
    /// </summary>
    class ControllerComboBoxAmpPulseInputParamAmp : ControllerDataGridViewCombo
    {
        public ControllerComboBoxAmpPulseInputParamAmp(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpPulseInput(this.Channel);
        }
        public override bool Init()
        {
            return true;
        }
        public override void Reload(string requester) { }
    }

}
