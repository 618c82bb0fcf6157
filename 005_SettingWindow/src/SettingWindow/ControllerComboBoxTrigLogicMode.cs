/*
 * Binds a grid combo box to a channel's trigger-level logic parameter and subscribes it to that
 * channel's LOGIC_OUTP controller. The two subclasses keep that subscription and differ only in
 * the parameter object they store.
 */
using Component;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
	class ControllerComboBoxTrigLogicMode : ControllerDataGridViewCombo
	{
		public ControllerComboBoxTrigLogicMode(DataGridViewElement control, Channel ch = null) : base( control,ch)
        {
			Param = new ParamTrigLevelLogic(Channel);
		}
		public override void Subscribes(List<ControllerElement> controlllist)
		{
			// The passed list is not used; the controller is looked up by its code on this
			// controller's channel.
			Subscribe(GetController("LOGIC_OUTP", Channel));
		}
	}
    class CotrollerComboBoxStopTrigLogicMode : ControllerComboBoxTrigLogicMode
    {
        public CotrollerComboBoxStopTrigLogicMode(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            // The base constructor has already assigned a parameter; this replaces it.
            Param = new ParamTrigStopLevelLogic(Channel);
        }
    }
    class CotrollerComboBoxAlarmLogicMode : ControllerComboBoxTrigLogicMode
    {
        public CotrollerComboBoxAlarmLogicMode(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAlarmLevelLogic(Channel);
        }
    }
}
