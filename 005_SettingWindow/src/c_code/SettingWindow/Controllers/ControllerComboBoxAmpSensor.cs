/*
 * Per-channel sensor combo, enabled only when the same channel's INPUT is "TEMP". It subscribes
 * FILTER_SENSOR. The file also holds the sensor column filter, which uses "SENSOR" as its name and
 * subscribes ALL_EU.
 */
using System.Collections.Generic;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxAmpSensor : ControllerDataGridViewCombo
    {
        public ControllerComboBoxAmpSensor(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpSensor(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            //入力項目が変化したら利用できるセンサー項目も変化するから
            Subscribe(GetController("FILTER_SENSOR"));
        }

        /// <summary>
        /// A failed result shows a connection error and leaves the value as it was. Otherwise the
        /// value is stored. A read stops there. A write whose value did not match shows a message,
        /// marks the error and re-initialises. With a null result, the value is stored and nothing
        /// else happens.
        /// </summary>
        public override void SetParam(string str, Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            this.Param._Param = str;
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
        public override void Disable(string requester)
        {

            var input = GetController("INPUT", this.Param.Channel)?.Param._Param;
            if (input == "TEMP")
            {
                SetEnable(true);
                return;
            }
            SetEnable(false);
        }

    }
    public class ControllerComboAmpSensorFilter : ControllerDataGridViewComboBoxFilter
    {
        public ControllerComboAmpSensorFilter(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpSensorFilter(this.Channel);
            // "SENSOR" is the controller code that the base filter looks up per channel.
            this.name = "SENSOR";

        }
        //コントローラの依存関係
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            //単位
            Subscribe(GetController("ALL_EU"));
        }
        /// <summary>
        /// Overridden as a no-op, so the base DisableRecord behaviour does not apply.
        /// </summary>
        public override void DisableRecord() { return; }
    }

}
