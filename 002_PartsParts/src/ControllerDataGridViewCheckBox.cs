/*
 * Binds a DataGridView check box cell to a parameter stored as the text true or false. UpdateParam
 * writes the lowercased cell value, and Init ticks the box only when the stored value is exactly
 * "true", so the two agree on the format. Reads go through ReadCommand with the default SetParam
 * callback, and DisableRecord greys the cell except in Stat_Freerun.
 */
using _DevIoManager;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Component
{
    public class ControllerDataGridViewCheckBox : ControllerConcrete
    {
        public new DataGridViewCheckBoxCell Control { get; set; }

        public ControllerDataGridViewCheckBox(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewCheckBoxCell)control;
            Param = new ParamConcrete(Channel);
        }

        public override bool Init()
        {
            Disable("");
            SkipEvent = true;
            Control.Value = Param.GetParamValue() == "true";
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// Unlike the base, a read reply is also checked for a mismatch, and the shared result flag
        /// is left unchanged.
        /// </summary>
        public override void SetParam(string str, Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            Param.UpdateParamKey(str);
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
            // Value.ToString() gives True or False, which is lowercased to match the test in Init.
            Param.UpdateParamValue(Control.Value.ToString().ToLower());
        }
        public override void Reload(string requester)
        {
            Init();
        }
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

        /// <summary>
        /// A disabled cell becomes read-only, flat and grey; enabling it restores the standard
        /// look.
        /// </summary>
        public void SetEnable(bool enable)
        {
            if (enable)
            {
                // 選択可能
                Control.ReadOnly = false;
                Control.FlatStyle = FlatStyle.Standard;
                Control.Style.BackColor = Color.White;
                Control.Style.ForeColor = Color.Black;
            }
            else
            {
                // 選択不可
                Control.ReadOnly = true;
                Control.Style.BackColor = Color.DarkGray;
                Control.Style.ForeColor = Color.Gray;
                Control.FlatStyle = FlatStyle.Flat;
            }
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Stat_Freerun)
            {
                return;
            }
            SetEnable(false);
        }
    }
}
