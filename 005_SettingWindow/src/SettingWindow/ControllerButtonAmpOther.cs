/*
 * Two grid-button controllers for a channel row. ControllerButtonAmpOther opens the AmpOtherForm
 * dialog for its channel. On each Disable call it locks or unlocks its cell from the channel's
 * INPUT setting, and Reload just reruns Init. ControllerButtonAmpOtherFilter keeps its cell locked
 * whatever the requester is.
 */
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのボタンでDataGridViewを管理するクラス
    /// </summary>
    class ControllerButtonAmpOther : ControllerDataGridViewButton
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control"></param>
        /// <param name="ch"></param>
        public ControllerButtonAmpOther(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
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
            // The dialog receives this controller's manager and channel. ShowDialog blocks until
            // the dialog closes, and true is returned whatever happened in it.
            var makingForm = new AmpOtherForm() { ManagerMain = Manager, Channel = Channel };
            makingForm.ShowDialog();
            return true;
        }
        /// <summary>
        /// DataGridViewのセルを無効化する
        /// </summary>
        /// <param name="requester"></param>
        public override void Disable(string requester)
        {
            // The null-conditional lookup leaves val null when there is no INPUT controller, and
            // null falls to the unlocked branch.
            var val = this.GetController("INPUT", this.Param.Channel)?.Param._Param;
            if (val == "OFF")
            {
                // Enabled and ReadOnly are switched together in both branches, so the cell state
                // depends only on whether INPUT reads OFF.
                base.Control.Enabled = false;
                ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = true;
            }
            else
            {
                base.Control.Enabled = true;
                ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = false;
            }
        }
        /// <summary>
        /// 値をセットする
        /// </summary>
        /// <param name="requester"></param>
        public override void Reload(string requester)
        {
            Init();
        }
    }
    /// <summary>
    /// コントローラのボタンでDataGridViewを管理するクラス
    /// </summary>
    class ControllerButtonAmpOtherFilter : ControllerDataGridViewButton
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control"></param>
        /// <param name="ch"></param>
        public ControllerButtonAmpOtherFilter(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
        }
        /// <summary>
        /// DataGridViewのセルを無効化する
        /// </summary>
        /// <param name="requester"></param>
        public override void Disable(string requester)
        {
            // Unlike the per-channel button, this one ignores both the requester and INPUT and
            // always locks its cell.
            base.Control.Enabled = false;
            ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = true;
        }
    }
}
