/*
 * Keeps the channel-calculation operation, made of a first channel, an item and a second channel,
 * in step with three sub-controllers that each show one part. SetParam spreads a device reply over
 * those sub-controllers. UpdateParam collects their current values back into one
 * ParamChCalcOperation for sending.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerChCalcOperationParam : ControllerTextBox
    {
        public ControllerChCalcOperationParam(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamChCalcOperation(Channel);
        }
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("CALC_FUNC", ((ParamChCalcOperation)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("CALC_OPE", ((ParamChCalcOperation)Param).Channel));
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("OTHER_PARAM", ((ParamChCalcOperation)Param).Channel));
        }
        public override bool Init()
        {
            return true;
        }
        public override void SetParam(string str, Result result = null)
        {
            // A failed device result only shows the connection error, and an empty reply is
            // ignored.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            if (str == "")
            {
                return;
            }
            var ch1 = GetController("CALC_OPE_CH1", Channel)?.Param._Param;
            var item = GetController("CALC_OPE_ITEM", Channel)?.Param?._Param;
            var ch2 = GetController("CALC_OPE_CH2", Channel)?.Param?._Param;

            // The reply must hold three comma-separated fields or indexing throws. The CH prefix
            // is stripped from the channel fields, so CH3,X,CH5 stores the keys 3, X and 5.
            var arystr = str.Split(',');
            (GetController("CALC_OPE_CH1", Channel)?.Param)?.UpdateParamKey((arystr[0].Replace("CH", "")));
            (GetController("CALC_OPE_ITEM", Channel)?.Param)?.UpdateParamKey((arystr[1]));
            (GetController("CALC_OPE_CH2", Channel)?.Param)?.UpdateParamKey(arystr[2].Replace("CH", ""));

            // Read replies stop here. After a write, a mismatch between the sent and returned
            // values shows the check-connection message and re-initialises all three
            // sub-controllers.
            if (result?.isRead == true)
            {
                return;
            }
            if (result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                ((ControllerAbstract<string>)GetController("CALC_OPE_CH1", Channel))?.Init();
                ((ControllerAbstract<string>)GetController("CALC_OPE_ITEM", Channel))?.Init();
                ((ControllerAbstract<string>)GetController("CALC_OPE_CH2", Channel))?.Init();
                return;
            }
        }

        public override void UpdateParam()
        {
            var param = (ParamChCalcOperation)Param;
            var controllerCh1 = GetController("CALC_OPE_CH1", Channel);
            var controllerCh2 = GetController("CALC_OPE_CH2", Channel);
            var controllerItem = GetController("CALC_OPE_ITEM", Channel);

            // The sub-controllers refresh from their controls first, so the copies below carry the
            // latest user input.
            controllerCh1?.UpdateParam();
            controllerCh2?.UpdateParam();
            controllerItem?.UpdateParam();

            param.paramChCalcOpeCh1._Param = controllerCh1?.Param?._Param;
            param.paramChCalcOpeItem._Param = controllerItem?.Param?._Param;
            param.paramChCalcOpeCh2._Param = controllerCh2?.Param?._Param;
        }
    }
}
