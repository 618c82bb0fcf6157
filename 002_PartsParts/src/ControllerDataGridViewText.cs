/*
 * Binds a DataGridView text cell to a parameter: Init copies Param into the cell, UpdateParam
 * copies the cell text into Param's raw value, and the device reply arrives in SetParam. The
 * SetError overrides mark the cell itself, so errors show in the grid. Read keeps the base
 * version, so as an observer this cell reports success without querying the device.
 */
using _DevIoManager;
using System.Windows.Forms;

namespace Component
{
    public class ControllerDataGridViewText : ControllerConcrete
    {
        public new DataGridViewTextBoxCell Control { get; set; }

        public ControllerDataGridViewText(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewTextBoxCell)control;
            Param = new ParamConcrete(Channel);
        }

        public override bool Init()
        {
            Disable("");
            SkipEvent = true;
            Control.Value = Param.GetParamValue();
            SkipEvent = false;
            return true;
        }

        public override void SetParam(string str, Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            // Any reply that arrives clears an earlier error mark before the value is stored.
            SetError(false);
            Param.UpdateParamKey(str);
            if (result?.isRead == true)
            {
                return;
            }
            if (result?.value_ismatch == false)
            {
                // No message box here: the cell is restored from Param first and then marked, so
                // the error shows on the restored value.
                Init();
                SetError(true);
                return;
            }
        }

        public override void SetError(bool isErrorOccured)
        {
            Control.Error(isErrorOccured);
            isError = isErrorOccured;
        }

        public override void SetError(bool isErrorOccured, string msg)
        {
            Control.Error(isErrorOccured, msg);
            isError = isErrorOccured;
        }

        public override void UpdateParam()
        {
            // Stores the text as it stands, with no comma-to-period conversion.
            Param._Param = (string)Control.Value;
        }

        public override void Reload(string requester)
        {
            Init();
        }

        public void SetEnable(bool enable)
        {
            Control.Enable(enable);
        }

        public void SetEnableReadOnly(bool enable)
        {
            Control.EnableReadOnly(enable);
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Stat_Freerun)
            {
                return;
            }
            if (Control == null)
            {
                return;
            }
            Control.Enable(false);
        }

    }
}
