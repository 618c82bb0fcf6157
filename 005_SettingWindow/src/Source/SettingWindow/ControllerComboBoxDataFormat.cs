/*
 * Combo box controller for the data format setting that validates a change before sending it.
 * CheckFormatSampByBackupSampling refuses the change when the backup interval is not OFF and the
 * sampling value ranks before "100MS", unless the new format is GBD or EXT is not OFF. A refused
 * change shows a message and restores the control through Init. SkipEvent stays raised for the
 * whole change, so control updates made while handling it do not re-enter EventChange.
 */
using Component;

namespace SettingWindow
{
    class ControllerComboBoxDataFormat : ControllerCombo
    {
        public ControllerComboBoxDataFormat(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataFormat(Channel);
        }

        public override void Subscribes(System.Collections.Generic.List<ControllerElement> controlllist)
        {
            Subscribe(GetController("CAPT"));
            Subscribe(GetController("LABEL_RECTIME"));
            Subscribe(GetController("ACLINEFILTER"));
            Subscribe(GetController("LABEL_INTERVAL"));
            //Ring容量変更
            Subscribe(GetController("LABEL_TIMECAPA", Param.Channel));
            Subscribe(GetController("LABEL_CAPATIME", Param.Channel));
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) { return true; }
            SkipEvent = true;
            //formatの値変更時、backupがclock
            if (!CheckFormatSampByBackupSampling())
            {
                System.Windows.Forms.MessageBox.Show(Properties.Resources.Msg_BackupErrorFormat);
                Init();
                SkipEvent = false;
                return false;
            }
            // A non-empty str supplies the new value directly; otherwise the value is taken from
            // the control.
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            //send command
            bool ret = EventSendCommand(code);
            SkipEvent = false;
            return ret;
        }

        public bool CheckFormatSampByBackupSampling()
        {
            if (Param.GetParamKey(Control.Text) == "GBD")
            {
                //GBD
                return true;
            }
            if (GetController("EXT").Param._Param != "OFF")
            {
                //External
                return true;
            }
            ControllerConcrete com = GetController("BACKUPINTERVAL");
            ControllerConcrete meas = GetController("SAMP");
            int idx = meas.Param.GetParamRangeKeys().IndexOf(meas.Param._Param);
            // Compares positions in the sampling range list, so any key listed before "100MS"
            // counts as too fast while backup is on. A current value missing from the list gives
            // index -1 and is refused the same way.
            if (com.Param._Param != "OFF" && idx < meas.Param.GetParamRangeKeys().IndexOf("100MS"))
            {
                return false;
            }
            return true;
        }
    }
}
