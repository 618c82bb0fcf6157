/*
 * Shows a ParamLabel value in a Label. Init skips controls whose Param has no channel, leaving
 * their text as it is. SetParam ignores every reply, so commands still go through the base
 * SendCommand and ReadCommand, but nothing they return reaches Param.
 */
using _DevIoManager;
using System.Windows.Forms;
using System;

namespace Component
{
    public class ControllerLabel : ControllerConcrete
    {
        public new Label Control { get; set; }

        public ControllerLabel(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Label)control;
            Param = new ParamLabel(Channel);
        }

        public override bool Init()
        {
            Disable("");
            if (Param.Channel == null)
            {
                // マスタのチャンネルに指定がない場合は何もしない
                return true;
            }
            SkipEvent = true;
            Control.Text = Param.GetParamValue();
            SkipEvent = false;
            return true;
        }

        public override void SetParam(string str, Result result = null)
        {
        }

        /// <summary>
        /// The label's current text becomes the value to send.
        /// </summary>
        public override void UpdateParam()
        {
            Param._Param = Control.Text;
        }

        public override void Reload(string requester)
        {
            Init();
        }

        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return base.SendCommand(func);
        }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return base.ReadCommand(func);
        }
    }
}
