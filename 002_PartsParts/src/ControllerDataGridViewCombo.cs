/*
 * Binds a DataGridView combo box cell to a parameter. Init rebuilds the item list from Param's
 * range and selects the stored value, and UpdateParam stores the selected item back. Replies come
 * through SetParam, which ignores reads and restores the cell on a mismatch; DisableRecord locks
 * and greys the cell except in Stat_Freerun.
 */
using _DevIoManager;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Component
{
    public class ControllerDataGridViewCombo : ControllerConcrete
    {
        public new DataGridViewComboBoxCell Control { get; set; }

        public ControllerDataGridViewCombo(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewComboBoxCell)control;
            Param = new ParamConcrete(Channel);
        }

        public override bool Init()
        {
            Disable("");

            // Items are cleared and refilled on every Init, so the list always follows the current
            // Param range.
            Control.Items.Clear();
            SkipEvent = true;
            Control.Items.AddRange(Param.GetParamRange().ToArray());

            Control.Value = Param.GetParamValue();
            SkipEvent = false;
            return true;
        }
        /// <summary>
        /// Like the base, except that a mismatch leaves the shared result flag untouched.
        /// </summary>
        public override void SetParam(string str, Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            Param.UpdateParamKey(str);
            if (result?.isRead == true)
            {
                return;
            }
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
            // A cell with nothing selected yields null here.
            Param.UpdateParamValue((string)Control.Value);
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
                Control.Style.ForeColor = Color.DimGray;
                Control.FlatStyle = FlatStyle.Flat;
            }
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
            SetEnable(false);
        }
    }
}
