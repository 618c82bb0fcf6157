/*
 * Shows a ParamLabel value in a DataGridView text cell with no device traffic: SendCommand and
 * ReadCommand succeed without queuing, so an edit only updates Param and runs the observer
 * refresh. Init writes the value while SkipEvent is raised, and DisableRecord disables the cell
 * except in Stat_Freerun.
 */
using System;
using System.Windows.Forms;

namespace Component
{
    public class ControllerDataGridViewLabel : ControllerConcrete
    {
        public new DataGridViewTextBoxCell Control { get; set; }

        public ControllerDataGridViewLabel(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewTextBoxCell)control;
            Param = new ParamLabel(Channel);
        }

        public override bool Init()
        {
            SkipEvent = true;
            Control.Value = Param.GetParamValue();
            SkipEvent = false;
            return true;
        }

        public void SetEnableReadOnly(bool enable)
        {
            Control.EnableReadOnly(enable);
        }

        public override void UpdateParam()
        {
            Param.UpdateParamValue((string)Control.Value);
        }

        public override void Reload(string requester)
        {
            Init();
        }

        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Stat_Freerun)
            {
                return;
            }
            Control.Enable(false);
        }
    }
}
