/*
 * Grid button controller for the all-channel EU column, whose Disable override leaves the cell
 * disabled and read-only for every requester.
 */
using Component;

namespace SettingWindow
{
    class ControllerButtonAmpEUAll : ControllerDataGridViewButton
    {
        public ControllerButtonAmpEUAll(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
        }

        /// <summary>
        /// 活性化/非活性化処理
        /// </summary>
        /// <param name="requester">変更要求コントローラ</param>
        public override void Disable(string requester)
        {
            Control.Enabled = false;
            Control.ReadOnly = true;
        }
    }
}
