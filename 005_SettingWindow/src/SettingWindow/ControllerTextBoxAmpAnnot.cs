/*
 * Grid text cells for channel annotations. ControllerTextBoxAmpAnnot edits one channel's
 * annotation: input is length-checked against LimitFTPUser before it is stored and sent. That cell
 * is disabled while the channel's INPUT is OFF, and replies update the param and refresh the cell.
 * ControllerTextBoxAmpAnnotAll is a cell kept disabled. ControllerTextBoxAmpAnnotFilter stores
 * typed text as a filter with name "Annotation" and fires ALLFILTER and a reload.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerTextBoxAmpAnnot : ControllerDataGridViewText
    {
        public ControllerTextBoxAmpAnnot(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpAnnot(Channel);
            Limit = new LimitFTPUser();
        }
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // Double quotes at either end are stripped before the value is stored.
            str = str.Trim(new Char[] { '"' });
            // On a failed result, the connection error is shown, the cell is flagged and the param
            // is left unchanged.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                SetError(true);
                return;
            }
            SetError(false);
            // The old value is kept so the refresh below happens only on a real change.
            var bl = Param._Param;
            Param.UpdateParamKey(str);

            // Read replies update the param but skip Init.
            if (result?.isRead == true)
            {
                return;
            }
            // Values that differ only in surrounding whitespace don't trigger Init.
            if (bl.Trim() != str.Trim())
            {
                Init();
            }
        }

        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            // Read ignores requester and callback and just issues ReadCommand.
            return ReadCommand();
        }

        public override void Disable(string str)
        {
            var controller = GetController("INPUT", Param.Channel);
            var param = controller?.Param._Param;

            if (param == "OFF")
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) return true;
            // Text over the length limit is rejected before anything is stored or sent.
            if (CompareLimit(str) == false)
            {
                return false;
            }

            // The text is stored as the raw key, not through UpdateParamValue.
            Param._Param = str;

            return EventSendCommand(code);
        }
        public override bool CompareLimit(string str)
        {
            SetError(false);
            // Only the text length is checked against the limit, not its characters.
            if (CompareLimit(str.Length) == false)
            {
                SetError(true, Properties.Resources.Msg_OutRange);
                return false;
            }
            SetError(false);
            return true;
        }
    }
    public class ControllerTextBoxAmpAnnotAll : ControllerDataGridViewText
    {
        public ControllerTextBoxAmpAnnotAll(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        public override void Disable(string str)
        {
            // The all-channels annotation cell stays disabled on every Disable call, and Init does
            // nothing else.
            SetEnable(false);
        }
        public override bool Init()
        {
            Disable("");
            return true;
        }
    }
    public class ControllerTextBoxAmpAnnotFilter : ControllerDataGridViewTextBoxFilter
    {
        public ControllerTextBoxAmpAnnotFilter(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
            name = "Annotation";
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("ALL_EU"));
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) return true;
            SkipEvent = true;
            // Only the raw text is stored here; filtering is left to the ALLFILTER controller.
            Param._Param = str;
            GetController("ALLFILTER").EventChange("ALLFILTER");
            RequestReload("");
            SkipEvent = false;
            return true;
        }
        public override void DisableRecord()
        {
        }
    }
}
