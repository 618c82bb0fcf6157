/*
 * Drives one channel's EU setting button cell in the grid. Clicking it opens a modal EUSettingForm
 * that is given the shared manager and this channel. The cell is disabled whenever the same
 * channel's INPUT controller holds OFF or RH. Reload simply reruns Init.
 */
using Component;


namespace SettingWindow
{
    /// <summary>
    /// アンプリファイア設定EUグリッドボタンのコントローラクラス
    /// </summary>
    public class ControllerButtonAmpEu : ControllerDataGridViewButton
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール<param>
        public ControllerButtonAmpEu(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
        }

        /// <summary>
        /// コントローラ値変更時のイベント処理
        /// </summary>
        /// <param name="str">変更後の値</param>
        /// <returns>結果</returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // ShowDialog is modal, so EventChange only returns after the dialog closes, and it
            // reports true whatever was done in the dialog.
            EUSettingForm form = new EUSettingForm();
            form.ManagerMain = Manager;
            form.Channel = Channel;
            form.ShowDialog();
            return true;
        }

        /// <summary>
        /// 活性化/非活性化処理
        /// </summary>
        /// <param name="requester">変更要求コントローラ</param>
        public override void Disable(string requester)
        {
            // If no INPUT controller is found for this channel, the null-conditional yields null,
            // which falls into the else branch and leaves the cell enabled.
            string input = this.GetController("INPUT", Param.Channel)?.Param._Param;
            if (input == "OFF" || input == "RH")
            {
                Control.Enabled = false;
                Control.ReadOnly = true;
            }
            else
            {
                Control.Enabled = true;
                Control.ReadOnly = false;
            }
        }

        public override void Reload(string requester)
        {
            this.Init();
        }
    }
}
