/*
 * Keeps the ControllerButtonEURead type but removes its behavior: it has a ParamLabel, no
 * subscriptions, a click that does nothing, and it is always hidden.
 */
using System.Collections.Generic;
using Component;
using ProcessingWindow;
using SettingWindow.Properties;
using _DevIoManager;

namespace SettingWindow
{
    internal class ControllerButtonEUPulseRead : ControllerButtonEURead, IObserverEx<string>
    {
        public ControllerButtonEUPulseRead(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch)
        {
            Control = (System.Windows.Forms.Button)control;
            this.Param = new ParamLabel(this.Channel);
        }

        /// <summary>
        /// Empty so that the base subscriptions to INPUT_UPPER and OUTPUT_UPPER are not made.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // Returns true without the base read dialog or any command.
            return true;
        }

        //非表示
        public override void Disable(string requester)
        {
            Control.Visible = false;
        }
    }
}
