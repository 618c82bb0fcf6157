/*
 * Binds a TextBox to Param, keeping Param in period form while the box may show commas. Init
 * converts with the manager's decimal setting and UpdateParam turns commas back into periods: with
 * a setting other than period, Param 1.5 is shown as 1,5, and an entry of 2,5 is stored as 2.5. A
 * send mismatch shows a message, marks the box and restores it from Param.
 */
using _DevIoManager;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Component
{
    public class ControllerTextBox : ControllerConcrete
    {
        public new TextBox Control { get; set; }

        public ControllerTextBox(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (TextBox)control;
            Param = new ParamConcrete(Channel);
        }
        public override bool Init()
        {
            SkipEvent = true;
            string str = ReplacePeriodToCommaByDecimalSetting(Param._Param);
            Control.Text = str;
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
            SetError(false);
            // Surrounding double quotes in the reply are removed before the value is stored.
            Param._Param = str.Trim(new char[] { '\"' });
            if (result?.isRead == true)
            {
                return;
            }
            // A mismatch leaves the shared result flag unchanged, unlike the base.
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                return;
            }
        }

        public override void UpdateParam()
        {
            Param._Param = ReplaceCommaToPeriod(Control.Text);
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
