/*
 * Holds one status-error code per read. SendCommand performs the base read, ReadCommand is a
 * no-op, and the first comma field of each reply becomes Param.
 */
using System;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerStatErr : ControllerConcrete
    {

        public ControllerStatErr(Control control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamStatErr(this.Channel);
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed transfer shows the connection error and keeps the previous code.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            // For example, the reply "105,x" stores "105"; a reply without commas is stored whole.
            this.Param._Param = str.Split(',')[0];
        }

        public override bool EventChangeNoTask(string code, Channel ch = null, string str = "")
        {
            // While events are suppressed, it reports success without reading.
            if (SkipEvent)
            {
                return true;
            }
            if(!SendCommand()) 
            {
                return false;
            }

            return true;
        }

        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return true;
        }

        public override bool SendCommand(Action<string, _DevIoManager.Result> func = null)
        {
            return base.ReadCommand();
        }

    }
}
