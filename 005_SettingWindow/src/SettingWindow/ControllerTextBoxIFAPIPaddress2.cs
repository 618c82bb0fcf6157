/*
 * Read-only variant of the AP address box. Its Param is a label param that UpdateParam fills from
 * the control's text. SetParam is a no-op, so device replies never overwrite Param, and Read
 * reports success without contacting the device. The inherited EventSendCommand still sends, but
 * its reply callback does nothing here.
 */
using Component;
using IO = _DevIoManager;
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerTextBoxIFAPIPaddress2 : ControllerTextBoxIFAPIPaddress
    {
        public ControllerTextBoxIFAPIPaddress2(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        /// <summary>
        /// SetParamDetailedはコントローラー内部の不要な動作を含むので除外
        /// </summary>
        /// <param name="str"></param>
        /// <param name="result"></param>
        public override void SetParam(string str, IO.Result result = null)
        {
            return;
        }
        /// <summary>
        /// ラベルは値はコントローラーからのみ変更される
        /// </summary>
        public override void UpdateParam()
        {
            this.Param._Param = this.Control.Text;
        }

        /// <summary>
        /// Readは常に成功として扱う
        /// </summary>
        /// <param name="requester"></param>
        /// <param name="func"></param>
        /// <returns></returns>
        public override bool Read(string requester, Action<string, IO.Result> func = null)
        {
            return true;
        }
    }
}
