
/*
 * Wraps a DataGridView button cell whose caption is fixed; Init sets the ellipsis caption and
 * calls the base Disable, which does nothing, and no device value is ever shown.
 */
using System.Windows.Forms;


namespace Component
{
    public class ControllerDataGridViewButton : ControllerConcrete
    {
        public new DataGridViewDisableButtonCell Control { get; set; }

        public ControllerDataGridViewButton(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Control = (DataGridViewDisableButtonCell)control;
            Param = new ParamConcrete(Channel);
        }
        public override bool Init()
        {
            Control.Value = "...";
            Disable("");
            return true;
        }

    }
}
