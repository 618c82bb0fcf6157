/*
 * Controls the all-channel input combo, which applies one input type to every visible channel row
 * that supports it. EventChange validates the choice, then a worker task runs SetAllRows,
 * InitAllRows, a counted read and a reload. Meanwhile a modal progress form is shown, and all UI
 * work is marshalled back through form.Invoke. Subscribes registers every channel's dependent
 * controllers plus the shared filter, ALL_ and DATA controllers, and the observer count feeds the
 * progress total. Init rebuilds the items through the DATA manager's SAMP controller, as the
 * per-channel input does.
 */
using Component;
using ErrorLogWindow;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
namespace SettingWindow
{
    public class ControllerComboAmpInputAll : ControllerDataGridViewComboBoxAll
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール</param>
        public ControllerComboAmpInputAll(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            // INPUT is the per-channel controller name that SetAllRows uses to look up each row's
            // controller.
            Param = new ParamAmpInputAll(Channel);
            name = "INPUT";
        }

        /// <summary>
        /// コントローラ間の関連付け
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            //親コントローラに対する処理
            //コントローラ間で送受信するイベントを生成する
            //観察者(送信先)を登録する
            //一括でINPUTをするため、ANNOT、SENSOR、RANGEなども同時に購読する
            for (int i = 0; i < Manager.Ch; i++)
            {
                // Each channel adds the 15 controllers listed here, so 2 channels register 30
                // before the 12 shared ones below, 42 in all.
                Subscribe(GetController("ANNOT", new Channel($"CH{i + 1}")));
                Subscribe(GetController("SENSOR", new Channel($"CH{i + 1}")));
                Subscribe(GetController("RANGE", new Channel($"CH{i + 1}")));
                Subscribe(GetController("FILTER", new Channel($"CH{i + 1}")));
                Subscribe(GetController("EU", new Channel($"CH{i + 1}")));
                Subscribe(GetController("EUSET", new Channel($"CH{i + 1}")));
                Subscribe(GetController("UNIT", new Channel($"CH{i + 1}")));
                Subscribe(GetController("SPAN", new Channel($"CH{i + 1}")));
                Subscribe(GetController("SPAN_PARAM", new Channel($"CH{i + 1}")));
                Subscribe(GetController("EUSET_PARAM", new Channel($"CH{i + 1}")));
                Subscribe(GetController("OTHER", new Channel($"CH{i + 1}")));
                Subscribe(GetController("CALC_FUNC", new Channel($"CH{i + 1}")));
                Subscribe(GetController("AZERO_LEVEL", new Channel($"CH{i + 1}")));
                Subscribe(GetController("CALC_OPE", new Channel($"CH{i + 1}")));
                Subscribe(GetController("OTHER_PARAM", new Channel($"CH{i + 1}")));
            }
            Subscribe(GetController("FILTER_INPUT"));
            Subscribe(GetController("FILTER_SENSOR"));
            Subscribe(GetController("FILTER_RANGE"));
            Subscribe(GetController("FILTER_FILT"));
            Subscribe(GetController("FILTER_EU"));
            Subscribe(GetController("ALL_SPAN"));
            Subscribe(GetController("ALL_EU"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("SAMP"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("RECORD"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_RECTIME"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_TIMECAPA"));
            Subscribe(ControllerManager.GetControllerManager("DATA")?.GetController("LABEL_CAPATIME"));
        }

        /// <summary>
        /// コントローラ再読込要求
        /// </summary>
        /// <param name="requester">変更要求コントローラ</param>
        public override void Reload(string requester)
        {
            Init();
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns>結果</returns>
        public override bool Init()
        {
            // Unlike the per-channel input, the items are added before SkipEvent is set, so only
            // the value assignment is guarded.
            Disable("");
            Control.Items.Clear();
            var controlList = ControllerManager.GetControllerManager("DATA")?.GetController("SAMP") as ControllerComboDataSamp;
            Param = controlList.CreateComboBoxItem(Param);
            Control.Items.AddRange(Param.GetParamRange().ToArray());
            SkipEvent = true;
            Control.Value = Param.GetParamValue();
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// コントローラ値変更時のイベント処理
        /// </summary>
        /// <param name="str">変更後の値</param>
        /// <returns>処理結果</returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            bool ret = true;
            if (SkipEvent)
            {
                return true;
            }
            SkipEvent = true;
            var controlList = ControllerManager.GetControllerManager("DATA")?.GetController("SAMP") as ControllerComboDataSamp;
            // Unlike the per-channel input, a rejected TEMP choice shows the error without calling
            // Init, so the combo is not reset here.
            if (Param.GetParamKey(str) == "TEMP" && controlList.CheckSampUnder100ms())
            {
                ShowTempSettingErrorMsg();
                SkipEvent = false;
                return true;
            }
            if (str != "")
            {
                Param.UpdateParamValue(str);
            }
            else
            {
                UpdateParam();
            }
            // The form is created on the calling thread, and the worker task calls WaitCreateForm
            // before any form.Invoke.
            ProcessingFormBar form = new ProcessingFormBar(Properties.Resources.Msg_Processing, true);
            Action<int> func = (count) =>
            {
                form.Invoke((Action)(() =>
                {
                    // The percentage is count over Manager.Ch plus the observer count. With 4
                    // channels and 42 observers, count 2 gives (int)(2 / 46.0 * 100) = 4.
                    int progressValue = (int)((double)count / (Manager.Ch + observers.Count) * 100);
                    form.UpdateProgress(progressValue);
                }));
            };
            // ret is assigned inside the task; it is read after ShowDialog returns, which happens
            // once the task closes the form.
            Task.Run(() =>
            {
                WaitCreateForm(form);
                // SetAllRows runs off the UI thread and reports progress through func, while
                // InitAllRows and RequestReload run through form.Invoke on the form's thread.
                ret = SetAllRows(func);
                form.Invoke((Action)(() =>
                {
                    if (ret)
                    {
                        InitAllRows();
                    }
                }));
                if (ret)
                {
                    // The counted read runs only if every row was applied, and the reload only if
                    // the read also succeeded.
                    ret = RequestReadCount("ALL_INPUT", func);
                }
                form.Invoke((Action)(() =>
                {
                    if (ret)
                    {
                        RequestReload("ALL_INPUT");
                    }
                    // The form is closed on every path, which ends the ShowDialog below.
                    form.Close();
                    form.Dispose();
                }));
            });
            form.ShowDialog();
            SkipEvent = false;
            return ret;
        }

        public override bool SetAllRows(Action<int> func = null)
        {
            ControlAmp form = (ControlAmp)Manager.View;
            Func<int, bool> paramChanged = (count) =>
            {
                // func is called before the skip checks, so progress advances for hidden and
                // skipped rows as well.
                func?.Invoke(count);
                // Hidden rows count as success and are left alone, as are channels whose parameter
                // dictionary lacks the chosen key. For example, choosing TEMP leaves a channel
                // without a TEMP entry unchanged.
                if (!form.DataGridView_CHList.Rows[count].Visible)
                {
                    return true;
                }                
                Channel ch = new Channel(form.DataGridView_CHList["CH", count].Value.ToString());
                ControllerConcrete cr = GetController(name, ch);
                if (!cr.Param.ParamDictionary.ContainsKey(Param._Param))
                {
                    return true;
                }
                cr.Param._Param = Param._Param;
                return cr.SendCommand();
            };

            var counts = Enumerable.Range(0, Manager.Ch).ToList();
            // Rows are handled in order, and the first failed SendCommand returns false and leaves
            // the later rows unsent.
            foreach(var count in counts)
            {
                if (!paramChanged(count))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
