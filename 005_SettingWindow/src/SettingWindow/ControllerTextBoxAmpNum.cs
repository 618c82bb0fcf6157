/*
 * Read-only grid cell showing a channel's number, taken from the cell's Channel rather than from
 * any reply.
 */
using Component;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerTextBoxAmpNum : ControllerDataGridViewText
    {
        public ControllerTextBoxAmpNum(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamConcreteChannel(Channel);
        }
        /// <summary>
        /// This overload ignores channel and behaves like the two-argument constructor.
        /// </summary>
        public ControllerTextBoxAmpNum(DataGridViewElement control, Channel ch = null, Channel channel = null) : this(control,ch)
        {
        }
        public override bool Init()
        {
            SkipEvent = true;
            SetEnableReadOnly(true);
            SetParam(""); // 問い合わせのないch番号はここで入れる
            Control.Value = Param.GetParamValue();
            Control.ReadOnly = true;
            SkipEvent = false;
            return true;
        }
        /// <summary>
        /// Both str and result are ignored, so no reply can overwrite the channel number.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // ch情報以外は更新させない
            Param._Param = Channel.Ch.ToString();
        }
    }
}
