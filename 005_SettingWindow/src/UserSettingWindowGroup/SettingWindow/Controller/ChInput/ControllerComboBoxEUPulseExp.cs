/*
 * An always-hidden combo that only carries a ParamEUExp. Its SetParam and UpdateParam do nothing,
 * so neither device replies nor the UI change its value.
 */
using Component;
using _DevIoManager;

namespace SettingWindow
{
    // 親の設定方法と逆になるよう
    // クラスの継承はしない
    // visibleしない
    class ControllerComboBoxEUPulseExp : ControllerCombo
    {
        public ControllerComboBoxEUPulseExp(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            // 内容は親のがinit()で自動で行われるScaleメニューで開く時のpulse/upper 
            // パラメータは親が依存しているため仕方なく書く
            this.Param = new ParamEUExp(this.Channel);
        }

        /// <summary>
        /// Init only hides the control and fills no items.
        /// </summary>
        public override bool Init()
        {
            Disable("");
            return true;
        }

        public override void Disable(string requester)
        {

            Control.Visible = false;
        }
        
        public override void SetParam(string str, Result result = null)
        {
        }
        public override void UpdateParam()
        {
        }
    }

}
