/*
 * Binds a combo box to ParamOtherTempUnit. Its Subscribes override registers the per-channel AMP
 * range, unit, span-parameter and EU-set-parameter controllers, plus the shared FILTER_RANGE and
 * ALL_RANGE controllers, as dependents of the temperature-unit setting.
 */
using Component;
using ComponentCommand;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerComboBoxOtherTempUnit : ControllerCombo
    {
        public ControllerComboBoxOtherTempUnit(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherTempUnit(Channel);
        }

        /// <summary>
        /// The controlllist argument is ignored; the controllers are looked up through
        /// ControllerManager instead.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Action<int> func = delegate (int count)
            {
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.RANGE, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.UNIT, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.SPAN_PARAM, new Channel($"CH{count + 1}")));
                Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.EUSET_PARAM, new Channel($"CH{count + 1}")));
            };
            // Count 0 maps to "CH1", so with Manager.Ch of 4 the controllers for CH1 through CH4
            // are subscribed, and with 0 none are.
            Enumerable.Range(0, Manager.Ch).ToList().ForEach((int x) => func(x));

            // These two AMP controllers are not tied to a channel, so each is subscribed once.
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.FILTER_RANGE));
            Subscribe(ControllerManager.GetControllerManager(ControllerID.AMP)?.GetController(ControllerID.ALL_RANGE));
        }
    }
}
