/*
 * Per-channel pulse input combo. It subscribes that channel's other pulse settings and the DATA
 * record controls. EventSendCommand sends the value and reads it back on a worker task while a
 * modal processing form is shown. Each result comes back through a callback that runs SetParam on
 * the UI thread. After that it reloads and updates its dependents, then hides and reshows the
 * pulse grid.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerComboBoxAmpPulseInput : ControllerDataGridViewCombo
    {
        public ControllerComboBoxAmpPulseInput(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpPulseInput(this.Channel);
        }

        //依存関係の定義
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            //下記の項目はパルス入力によってEnable状態が変化するので購読しておく
            Subscribe(GetController("PULSE_FILTER", this.Param.Channel));
            Subscribe(GetController("PULSE_SLOPE", this.Param.Channel));
            Subscribe(GetController("PULSE_UNIT", this.Param.Channel));
            Subscribe(GetController("PULSE_EU", this.Param.Channel));
            Subscribe(GetController("PULSE_EUSET", this.Param.Channel));
            Subscribe(GetController("PULSE_EUSET_PARAM", this.Param.Channel));
            Subscribe(GetController("PULSE_RPM", this.Param.Channel));
            Subscribe(GetController("PULSE_INPUT_PARAM", this.Param.Channel));

            //記録状態
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("RECORD"));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_RECTIME"));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_TIMECAPA"));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_CAPATIME"));
        }
        public override bool EventSendCommand(string code)
        {
            //通信処理時処理中を表示

            bool ret = true;
            var form = this.GetProcessingForm();
            // SendCommand and RequestRead call this callback. form.Invoke blocks the worker until
            // SetParam has run on the UI thread.
            Action<string, Result> func = (str, result) =>
            {
                form.Invoke(new Action(() =>
                {
                    SetParam(str, result);
                }));
            };
            Task.Run(() =>
            {
                WaitCreateForm(form);
                ret = SendCommand(func);
                if (ret) { ret = RequestRead(code, func); }
                form.Invoke(new Action(() =>
                {
                    //他の要素を更新する
                    if (ret) { RequestReload(code); }
                    //他の要素の表示状態を更新する
                    if (ret) { RequestDisable(code); }
                    var ctrl = (ControlAmp)this.Manager.View;
                    // The pulse grid is hidden and shown again whether or not the command
                    // succeeded.
                    ctrl.DataGridView_Pulse.Visible = false;
                    ctrl.DataGridView_Pulse.Visible = true;
                    form.Close();
                }));
            });
            // ShowDialog blocks until form.Close runs in the Invoke callback, so ret holds the
            // worker's final result.
            form.ShowDialog();
            return ret;
        }
    }

}
