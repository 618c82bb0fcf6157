/*
 * Ties a ComboBox to a parameter. Init refills the choices from the parameter's range and shows
 * its current value, and UpdateParam stores the chosen text back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using _DevIoManager;

namespace Component
{
    public class ControllerCombo : ControllerConcrete
    {
        public ComboBox Control { get; set; } = new ComboBox();

        public ControllerCombo(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (ComboBox)control;
            Param = new ParamConcrete(Channel);
        }


        public override bool Init()
        {
            Control.Items.Clear();
            Control.Items.AddRange(Param.GetParamRange().ToArray());

            // SkipEvent is true only while Text is set from the parameter.
            SkipEvent = true;
            Control.Text = Param.GetParamValue();
            SkipEvent = false;

            Disable("");

            return true;
        }

        public override void UpdateParam()
        {
            Param.UpdateParamValue(Control.Text);
        }

        public override void Reload(string requester)
        {
            Init();
        }

        /// <summary>
        /// Ignores the requester and callback and reads with no callback.
        /// </summary>
        public override bool Read(string requester, Action<string, Result> func = null)
        {
            return ReadCommand();
        }

        public override void DisableRecord()
        {
            // Free-run mode leaves the box enabled; otherwise it is disabled.
            if (Manager.Stat == Stat.Stat_Freerun)
                return;

            if (Control == null)
                return;

            Control.Enabled = false;
        }


    }
}
