/*
 * A combo listing the units for the type held by the unitType controller. Init applies visibility
 * first, then picks a type-specific Param, fills the items and selects the entry Search finds for
 * the unit controller's value. A change stores the text, copies it into the unit controller, and
 * requests reload and disable. Reload runs Init and then UpdateParam, so a type change rebuilds
 * the list and pushes the resulting selection back to the unit controller. Disable hides the combo
 * when the "AMP" manager's INPUT is "TEMP" and disables it when the type is "OPTIONAL".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component;
using SettingWindow.Properties;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxEUUnitSelect : ControllerCombo
    {
        /// <summary>
        /// Subclasses override these two keys to reuse this logic for other controller pairs.
        /// </summary>
        public virtual string unitType { get; set; } = "UNITTYPE";
        public virtual string unit { get; set; } = "UNIT";

        public ControllerComboBoxEUUnitSelect(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            //親クラスとの依存関係のため、しょうがなく書く
            this.Param = new ParamEUUnitSelect();
        }
        public override bool Init()
        {
            // Visibility is applied before the switch, so it runs even when an unknown type
            // returns early.
            Disable("");

            string strUnitType = GetController(unitType, this.Channel)?.Param._Param;
            // A null or unlisted type, including "OPTIONAL", returns true and keeps the previous
            // Param and items.
            switch (strUnitType)
            {
                case "VOLTAGE":
                    // Each case passes the current Param to the new type-specific Param, which
                    // then replaces it.
                    this.Param = new ParamEUUnitSelectVoltage(this.Param);
                    break;
                case "CURRENT":
                    this.Param = new ParamEUUnitSelectCurrent(this.Param);
                    break;
                case "LENGTH":
                    this.Param = new ParamEUUnitSelectLength(this.Param);
                    break;
                case "AREA":
                    this.Param = new ParamEUUnitSelectArea(this.Param);
                    break;
                case "VOLUME":
                    this.Param = new ParamEUUnitSelectVolume(this.Param);
                    break;
                case "VELOCITY":
                    this.Param = new ParamEUUnitSelectVelocity(this.Param);
                    break;
                case "ACCEL":
                    this.Param = new ParamEUUnitSelectAccel(this.Param);
                    break;
                case "FREQ":
                    this.Param = new ParamEUUnitSelectFreq(this.Param);
                    break;
                case "MASS":
                    this.Param = new ParamEUUnitSelectMass(this.Param);
                    break;
                case "ENERGY":
                    this.Param = new ParamEUUnitSelectEnergy(this.Param);
                    break;
                case "PRESSURE":
                    this.Param = new ParamEUUnitSelectPressure(this.Param);
                    break;
                case "FLOW":
                    this.Param = new ParamEUUnitSelectFlow(this.Param);
                    break;
                case "TEMP":
                    this.Param = new ParamEUUnitSelectTemp(this.Param);
                    break;
                case "STRAIN":
                    this.Param = new ParamEUUnitSelectStrain(this.Param);
                    break;
                case "BRIGHTNESS":
                    this.Param = new ParamEUUnitSelectBrightness(this.Param);
                    break;
                case "CONCENTRATION":
                    this.Param = new ParamEUUnitSelectConcentration(this.Param);
                    break;
                default:
                    return true;
            }
            this.Control.Items.Clear();
            // Only the type-specific Param's range is listed, so the items change whenever the
            // type changes.
            this.Control.Items.AddRange(this.Param.GetParamRange(null).ToArray());

            // This is null when the unit controller or its Param is missing.
            var str_strUnit = GetController(unit,this.Channel)?.Param?._Param;

            // SkipEvent stops the SelectedIndex assignment below from running EventChange.
            SkipEvent = true;
            this.Param._Param = str_strUnit;
            // Search is static, and only its selectIndex field is used here.
            var index = ParamEUUnitSelect.Search(this.Param._Param);

            // カスタムの初期値
            if (index.selectIndex == -1)
            {
                index.selectIndex = 0;
            }

            this.Control.SelectedIndex = index.selectIndex;
            
            SkipEvent = false;
            return true;
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Only the unit controller is subscribed.
            this.Subscribe(GetController(unit, this.Param.Channel));
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent == true)
            {
                return true;
            }
            // SkipEvent blocks re-entry while the reload and disable requests run.
            SkipEvent = true;

            // A non-empty str from the caller takes precedence over the combo's text.
            if (str != "")
            {
                this.Param.UpdateParamValue(str);
            }
            else
            {
                this.UpdateParam();
            }

            RequestReload(code);
            RequestDisable(code);
            
            SkipEvent = false;
            return true;
        }

        // rangeを非表示にする
        // TempはOPTIONAL
        public override void Disable(string str)
        {
            //温度の場合非表示
            var str_input = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", this.Channel)?.Param._Param;
            // The TEMP check comes first, so the Enabled state is not touched while the combo is
            // hidden.
            if (str_input == "TEMP")
            {
                Control.Visible = false;
                return;
            }
            Control.Visible = true;

            var chg = GetController(unitType, this.Channel)?.Param._Param;
            // "OPTIONAL" keeps the combo visible but disabled.
            if (chg == "OPTIONAL")
            {
                Control.Enabled = false;
                return;
            }
            Control.Enabled = true;
        }
        public override void UpdateParam()
        {
            this.Param.UpdateParamValue(Control.Text);
            // Copies the displayed text straight into the unit controller's Param. This throws if
            // that controller is missing.
            this.GetController(unit, this.Channel).Param._Param = Control.Text;
        }

        public override void Reload(string requester)
        {
            // Init runs before UpdateParam so that the unit written back is taken from the rebuilt
            // list.
            Init();
            UpdateParam();
        }

    }
}
