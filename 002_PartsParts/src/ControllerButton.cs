/*
 * Binds a Button to a ParamLabel parameter. UpdateParam copies the button text into the parameter,
 * and Reload only re-runs Init, which ends with Disable("").
 */
using System;
using System.Windows.Forms;
using _DevIoManager;

namespace Component
{
    public class ControllerButton : ControllerConcrete
    {
        public Button Control { get; set; }


        /// <summary>
        /// The control must be a Button, or the cast throws InvalidCastException.
        /// </summary>
        public ControllerButton(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamLabel(Channel);
        }

        public override bool Init()
        {
            SkipEvent = true;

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
        /// Send and read go straight to ControllerConcrete.
        /// </summary>
        public override bool SendCommand(Action<string, Result> func = null)
        {
            return base.SendCommand(func);
        }

        public override bool ReadCommand(Action<string, Result> func = null)
        {
            return base.ReadCommand(func);
        }

        /// <summary>
        /// Reports success without acting on the event.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            return true;
        }

    }
}
