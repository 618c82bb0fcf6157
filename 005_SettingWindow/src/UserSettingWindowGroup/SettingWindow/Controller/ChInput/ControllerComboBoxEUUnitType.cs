/*
 * A combo listing the unit types from ParamEUUnitType. Init selects the type that Search finds for
 * the unit controller's value, or shows Resources.Unit_User when no type is found. UpdateParam
 * stores the text and moves the unit selector to its first entry unless the type is "OPTIONAL".
 * The combo is hidden when the "AMP" manager's INPUT is "TEMP".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component;
using SettingWindow.Properties;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxEUUnitType : ControllerCombo
    {
        public virtual string unitSelect { get; set; } = "UNITSELECT";
        public virtual string unit { get; set; } = "UNIT";

        public ControllerComboBoxEUUnitType(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            // The Param is created with a null channel, and subclasses replace it in the same way.
            this.Param = new ParamEUUnitType(null);
        }

        public override bool Init()
        {
            this.Control.Items.Clear();
            this.Control.Items.AddRange(this.Param.GetParamRange(null).ToArray());
            SkipEvent = true;
            this.Param.GetParamValue();

            // A missing unit controller or Param gives null here before Search is called.
            var str_unit = GetController(unit, this.Channel)?.Param?._Param;
            var selectIndex = ParamEUUnitSelect.Search(str_unit);

            // A typeIndex of -1 means the unit belongs to no listed type, so the user-unit text is
            // shown instead of a selection.
            if (selectIndex.typeIndex == -1)
            {
                this.Control.Text = Resources.Unit_User;
            }
            else
            {
                this.Control.SelectedIndex = selectIndex.typeIndex;
            }

            // UpdateParam runs during Init as well, so opening the screen also resets the unit
            // selector as described in UpdateParam.
            UpdateParam();

            SkipEvent = false;

            Disable("");
            return true;
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            this.Subscribe(GetController(unitSelect, this.Param.Channel));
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

        public override void UpdateParam()
        {
            this.Param.UpdateParamValue(Control.Text);

            // The unitSelect controller's Control must be a ComboBox, or this cast throws.
            var comboBoxUnitSelect = (System.Windows.Forms.ComboBox)this.GetController(unitSelect, this.Channel).Control;
            // With no items, or with the "OPTIONAL" type, the unit selector's index is left as it
            // is; otherwise its first entry is selected.
            if (comboBoxUnitSelect.Items.Count != 0 && this.Param._Param != "OPTIONAL")
            {
                comboBoxUnitSelect.SelectedIndex = 0;
            }
        }

        public override void Disable(string requester)
        {
            //temp(RHの時)は、非表示する
            var str_input = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", this.Channel)?.Param._Param;
            // A missing "AMP" manager or INPUT controller gives null, which keeps the combo
            // visible.
            if (str_input == "TEMP")
            {
                Control.Visible = false;
                return;
            }
            Control.Visible = true;
        }
    }
}
