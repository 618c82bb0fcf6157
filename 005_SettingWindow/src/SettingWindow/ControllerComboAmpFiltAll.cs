/*
 * Controls the all-channel filter combo; the name FILTER tells the base class which per-channel
 * controllers to address. It observes every channel's FILTER controller plus FILTER_FILT.
 * InitAllRows reinitialises each row's FILTER controller, taking the channel name from the grid's
 * CH column.
 */
using Component;
using ProcessingWindow;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SettingWindow
{
    public class ControllerComboAmpFiltAll : ControllerDataGridViewComboBoxAll
    {


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール</param>
        public ControllerComboAmpFiltAll(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpFilterAll(Channel);
            name = "FILTER";
        }

        /// <summary>
        /// コントローラ間の関連付け
        /// </summary>
        /// <param name="controlllist">このコントローラのフォームの全てのコントローラのリスト</param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            //親コントローラに対する処理
            //コントローラ間で送受信するイベントを生成する
            //観察者(送信先)を登録する
            for (int i = 0; i < Manager.Ch; i++)
            {
                // Channels are named CH1 to CH{Manager.Ch}, so with 4 channels this registers the
                // FILTER controllers of CH1 through CH4.
                Subscribe(GetController("FILTER", new Channel($"CH{i + 1}")));
            }
            Subscribe(GetController("FILTER_FILT"));
        }

        public override void InitAllRows()
        {
            ControlAmp form = (ControlAmp)Manager.View;
            Action<int> controllerInit = (count) =>
            {
                // The channel is built from the row's CH cell text, so each row is matched to its
                // controller by the displayed channel name.
                Channel ch = new Channel(form.DataGridView_CHList["CH", count].Value.ToString());
                ControllerConcrete cr = GetController(name, ch);
                cr.Init();
            };

            Enumerable.Range(0, Manager.Ch).ToList().ForEach(x =>
            {
                controllerInit(x);
            });
            // Hiding and reshowing the grid after every row is reinitialised makes it repaint with
            // the new values.
            form.DataGridView_CHList.Visible = false;
            form.DataGridView_CHList.Visible = true;
        }
    }
}
