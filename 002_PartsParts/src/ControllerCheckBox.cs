/*
 * Keeps a CheckBox and its parameter in step. Init shows the stored value, UpdateParam stores the
 * box state, and SetParam records device replies.
 */
using System;
using System.Windows.Forms;
using _DevIoManager;


namespace Component
{
    public class ControllerCheckBox : ControllerConcrete
    {
        public CheckBox Control { get; set; } = new CheckBox();

        public ControllerCheckBox(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (CheckBox)control;
            Param = new ParamConcrete(Channel);
        }

        public override bool Init()
        {
            // An empty parameter is left alone, since bool.Parse would throw on it.
            if (Param._Param == "")
                return true;

            SkipEvent = true;
            if (Control != null)
                Control.Checked = bool.Parse(this.Param.GetParamValue());

            SkipEvent = false;

            Disable("");

            return true;
        }

        public override void SetParam(string str, Result result = null)
        {
            // A failed result keeps the old value. A null result passes all three checks and
            // simply stores str.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            Param._Param = str;

            if (result?.isRead == true)
                return;

            // On a mismatch, the error flag is set and Init shows the newly stored value again.
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                return;
            }
        }

        public override void Reload(string requester)
        {
            Init();
        }

        public override void UpdateParam()
        {
            // Lowercase "true" or "false" round-trips through bool.Parse in Init.
            Param.UpdateParamValue(Control.Checked.ToString().ToLower());
        }

        public override void DisableRecord()
        {
            // In free-run mode the box stays enabled.
            if (Manager.Stat == Stat.Stat_Freerun)
                return;

            if (Control == null)
                return;
            Control.Enabled = false;
        }


    }
}
