/*
 * Drives the "select all" checkbox for the EU column of the amp channel grid. Its checked state
 * shows whether any visible, eligible channel has EU set to "ON". Setting it copies its own value
 * into each visible channel's EU controller. Rows whose INPUT is "OFF" or "RH" are skipped both
 * ways. Rows are found in the ControlAmp view's DataGridView_CHList, and the "CH" cell of each row
 * gives the channel name used to look up that row's controllers. The per-channel "EU" controllers
 * and the "FILTER_EU" filter are subscribed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    class ControllerCheckBoxAmpEUAll : ControllerDataGridViewCheckBoxAll
    {
        public ControllerCheckBoxAmpEUAll(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamEUFuncParamAll(this.Channel); 
        }
        //依存関係
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            // Channel names are built from a zero-based count, so count 0 gives "CH1" and the last
            // is "CH" + Manager.Ch.
            for (int count = 0; count < Manager.Ch; count++)
            {
                //各チャンネルのコントローラ
                Subscribe(GetController("EU",new Channel(String.Format("CH{0}",count + 1))));
            }
            //形式フィルター
            Subscribe(GetController("FILTER_EU"));
 
        }

        /// <summary>
        /// Disable runs before the value is set. SkipEvent is raised around the assignment so that
        /// handlers checking it ignore this programmatic change.
        /// </summary>
        public override bool Init()
        {
            Disable("");
            SkipEvent = true;
            Control.Value = IsCheckedVisiableCells();
            SkipEvent = false;
            return true;
        }
        /// <summary>
        /// Returns true at the first row that is visible, has a CH name, has an INPUT other than
        /// OFF or RH, and has an EU parameter of "ON". Hidden rows, empty CH cells and a channel
        /// count of zero all lead to false.
        /// </summary>
        public bool IsCheckedVisiableCells()
        {
            var form = (ControlAmp)Manager.View;
            Func<int, bool> func = (count) =>
            {
                if (form.DataGridView_CHList.Rows[count].Visible == false)
                {
                    return false;
                }
                var chName = form.DataGridView_CHList["CH", count].Value?.ToString();
                if (chName == null)
                {
                    return false;
                }
                var handle = new Channel(chName);
                // The null-conditional chain turns a missing INPUT controller into null, which is
                // neither OFF nor RH, so such a row goes on to the EU check.
                var inputController = GetController("INPUT", handle)?.Param?._Param;
                if(inputController == "OFF" || inputController == "RH") 
                { 
                    return false; 
                }
                var euController = GetController("EU", handle);
                if (euController.Param._Param == "ON")
                {
                    return true;
                }
                return false;
            };
            foreach (var i in Enumerable.Range(0, Manager.Ch).ToList())
            {
               if (func.Invoke(i)) 
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Stops at the first row whose CH cell is null or whose send or read-back fails, and
        /// returns false; later rows are not changed. Hidden rows and OFF/RH rows count as success.
        /// The optional callback runs for every row before any check, hidden rows included.
        /// </summary>
        public override bool SetAllRows(Action<int> func = null)
        {
            var form = (ControlAmp)Manager.View;
            Func<int, bool> action = (count) =>
            {
                func?.Invoke(count);
                if (form.DataGridView_CHList.Rows[count].Visible == false)
                {
                    return true;
                }
                var chName = form.DataGridView_CHList["CH", count].Value?.ToString();
                if (chName == null)
                {
                    return false;
                }
                var handle = new Channel(chName);
                var inputController = GetController("INPUT",handle)?.Param?._Param;
                if (inputController == "OFF" || inputController == "RH")
                {
                    return true;
                }

                var euController = GetController("EU", handle);
                // The value is copied before SendCommand so that the command carries this
                // checkbox's new setting.
                euController.Param._Param = this.Param._Param;
                if (euController.SendCommand() == false)
                {
                    return false;
                }
                if (euController.RequestRead("EU") == false)
                {
                    return false;
                }
                return true;

            };
            foreach (var i in Enumerable.Range(0, Manager.Ch).ToList())
            {
                if (action.Invoke(i) == false)
                {
                    return false;
                }
            }
            return true;

        }
        /// <summary>
        /// For each visible row, asks that channel's EU controller to reload "EU" and then
        /// re-initialise.
        /// </summary>
        public override void InitAllRows()
        {
            var form = (ControlAmp)Manager.View;
            Action<int> func = (count) =>
            {
                if (form.DataGridView_CHList.Rows[count].Visible == false)
                {
                    return;
                }
                var handle = new Channel(form.DataGridView_CHList["CH", count].Value.ToString());

                var euController = GetController("EU", handle);
                euController.RequestReload("EU");
                euController.Init();
            };
            Enumerable.Range(0, Manager.Ch).ToList().ForEach(x =>
            {
                func.Invoke(x);
            });



        }
        /// <summary>
        /// The requester is ignored; the checked state is recomputed from the rows through Init.
        /// </summary>
        public override void Reload(string requester)
        {
            Init();
        }
    }
}
