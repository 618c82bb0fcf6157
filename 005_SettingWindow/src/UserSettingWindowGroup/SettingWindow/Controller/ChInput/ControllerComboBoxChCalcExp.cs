/*
 * Reuses ControllerComboBoxEUExp for the calculation span: it points upper and lower at the
 * CALC_SPAN_UPPER and CALC_SPAN_LOWER controllers and also subscribes to CALC_SPAN_LIMIT. It is
 * always hidden, and after each change it drives the CALC_SPAN controller's EventChange.
 */
using System;
using System.Collections.Generic;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxChCalcExp : ControllerComboBoxEUExp
    {
        /// <summary>
        /// These overrides redirect the base Init, SetParam and UpdateParam lookups to the span
        /// controllers.
        /// </summary>
        public override string upper { get; set; } = "CALC_SPAN_UPPER";
        public override string lower { get; set; } = "CALC_SPAN_LOWER";

        public ControllerComboBoxChCalcExp(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            this.Subscribe(GetController(upper, this.Param.Channel));
            this.Subscribe(GetController(lower, this.Param.Channel));
            this.Subscribe(GetController("CALC_SPAN_LIMIT", this.Param.Channel));
        }
        
        // 親に逆らってvisbleしない
        public override void Disable(string requester)
        {
            Control.Visible = false;
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // Unlike the base class, this does not raise SkipEvent around UpdateParam and the
            // reload.
            if (SkipEvent == true)
            {
                return true;
            }
            UpdateParam();
            RequestReload(code);

            //span値のアップ、ダウンと合わせる
            GetController("CALC_SPAN",this.Channel).EventChange("CALC_SPAN", this.Channel);

            return true;
        }

    }
}
