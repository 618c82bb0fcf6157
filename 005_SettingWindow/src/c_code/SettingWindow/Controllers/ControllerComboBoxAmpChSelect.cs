/*
 * Channel page selector for LP mode, visible only when CHANGE_ALP is "LP". A change sends the new
 * value to the device and reads it back on a worker task while a modal processing form is shown.
 * Then, on the UI thread, it reloads the subscribed DATA record controls and calls
 * InitAmpSettings. InitAmpSettings enables the grid for the selected page. Unless the mode is
 * "ANALOG" or the selection is "OFF", it reads that page from the device if Manager.IsRead shows
 * it has not been read. ReadPage uses the same worker and modal-form pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component;
using System.Windows.Forms;
using _DevIoManager;


namespace SettingWindow
{
    class ControllerComboBoxAmpChSelect : ControllerCombo
    {
        public ControllerComboBoxAmpChSelect(System.Windows.Forms.Control control, Channel ch = null) : base(control, ch) 
        {
            this.Param = new ParamAmpChSelect(this.Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            //記録状態
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("RECORD"));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_RECTIME"));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_TIMECAPA"));
            Subscribe((ControllerConcrete)ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_CAPATIME"));
        }
        public override bool Init()
        {
            Control.Items.Clear();
            SkipEvent = true;
            Control.Items.AddRange(Param.GetParamRange().ToArray());
            Control.Text = this.Param.GetParamValue();
            SkipEvent = false;
            Disable("");
            InitAmpSettings();
            return true;
        }
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
            {
                return true;
            }
            SkipEvent = true;

            // A value passed in by the caller takes the place of the one read from the control.
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            

            //通信処理時処理中を表示
            bool ret = true;
            var form = this.GetProcessingForm();
            Task.Run(() =>
            {
                // Invoke needs the form's window handle, so the worker waits until the dialog has
                // been created.
                WaitCreateForm(form);
                ret = SendCommand();
                if (ret) { ret = RequestRead(code); }
                form.Invoke(new Action(() =>
                {
                    //他の要素を更新する
                    if (ret) { RequestReload(code); }
                    //表示状態を更新する
                    if (ret) { ret = InitAmpSettings(); }
                    form.Close();
                }));
            });
            form.ShowDialog();
            SkipEvent = false;
            return ret;

        }

        /// <summary>
        /// In ANALOG mode it returns true without touching the grid. Otherwise it enables the grid
        /// for the selected page and, unless that is "OFF", reads the page if needed.
        /// </summary>
        public bool InitAmpSettings()
        {
            //アナログモードなら何もしない
            if(GetController("CHANGE_ALP").Param._Param == "ANALOG")
            {
                return true;
            }
            var form = (ControlAmp)Manager.View;
            form.EnableGridView(Param._Param);
            if (this.Param._Param == "OFF")
            {
                return true;
            }

            bool ret = true;
            //チャンネルが読まれていない場合
            var read = Manager.IsRead[Param.GetParamRangeKeys().IndexOf(Param._Param)];
            if(read == false)
            {
                ret = ReadPage(Param.GetParamRangeKeys().IndexOf(Param._Param));
            }
            return ret;
        }

        /// <summary>
        /// Returns true at once for a page already marked read. Otherwise it calls ReadInitPage on
        /// a worker task and, only if that succeeds, runs InitCtrl for the page on the UI thread.
        /// The count passed by ref is not used afterwards here.
        /// </summary>
        public bool ReadPage(int page)
        {
            bool ret = true;
            //過去に読んだ場合はスキップ
            if (Manager.IsRead[page] == true)
            {
                return ret;
            }

            var form = (ControlAmp)this.Manager.View;
            int count = 0;
            var formProcess = this.GetProcessingForm(Properties.Resources.Msg_Reading);
            Task.Run(() =>
            {
                WaitCreateForm(formProcess);
                ret = Manager.ReadInitPage(page, ref count);
                formProcess.Invoke(new Action(() =>
                {
                    if (ret) { ret = Manager.InitCtrl(page); }
                    formProcess.Close();
                }));
            });
            formProcess.ShowDialog();
            return ret;
        }

        /// <summary>
        /// The opposite of ANALOG_CHSELECT: this selector is shown only in LP mode.
        /// </summary>
        public override void Disable(string requester)
        {
            var changeAnalogLP = GetController("CHANGE_ALP")?.Param._Param;
            if (changeAnalogLP == "LP")
            {
                Control.Visible = true;
                return;
            }
            Control.Visible = false;
        }
    }
}
