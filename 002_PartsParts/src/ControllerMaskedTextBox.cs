/*
 * Binds a MaskedTextBox to Param's raw value. Replies are stored without match checks and appear
 * in the box only on the next Init, which Reload triggers after a successful send. UpdateParam is
 * not overridden, so EventChange with an empty str sends whatever Param already holds; SetError
 * and the focus handlers mark the box directly.
 */
using _DevIoManager;
using System.Windows.Forms;
using System.Drawing;

namespace Component
{
    public class ControllerMaskedTextBox : ControllerConcrete
    {
        public new MaskedTextBox Control { get; set; }

        public ControllerMaskedTextBox(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (MaskedTextBox)control;
            Param = new ParamConcrete(Channel);
        }
        public override bool Init()
        {
            SkipEvent = true;
            Control.Text = Param._Param;
            SkipEvent = false;
            Disable("");
            return true;
        }
        public override void SetParam(string str, Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            if (str == "")
            {
                //メッセージを表示させない
                return;
            }
            //値が取得可能であればErrorをクリア
            SetError(false);
            //取得した値を表示する
            Param._Param = str;
        }

        public override void Reload(string requester)
        {
            Init();
        }

        public override void SetError(bool isErrorOccured)
        {
            Control.Error(isErrorOccured);
            isError = isErrorOccured;
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Stat_Freerun)
            {
                return;
            }
            // マネージャしだいでnull入ってくることある
            if (Control == null)
            {
                return;
            }
            Control.Enabled = false;
        }

        /// <summary>
        /// A yellow background marks the focused box; ForcusLeave sets it back to white.
        /// </summary>
        public override void ForcusEnter()
        {
            isForcus = true;
            Control.BackColor = Color.Yellow;
            Control.ForeColor = Color.Black;
        }
        public override void ForcusLeave()
        {
            isForcus = false;
            Control.BackColor = Color.White;
            Control.ForeColor = Color.Black;
        }
    }
}
