/*
 * Controls the all-channel range combo, whose items depend on the OTHER manager's TUNIT setting.
 * Init picks a Fahrenheit or Celsius parameter set, then refills the items. SetAllRows pushes the
 * chosen range to each eligible channel's RANGE controller, sending it and then reading it back.
 * InitAllRows reloads and reinitialises every channel's RANGE controller. It observes each
 * channel's RANGE and EU controllers plus FILTER_RANGE and ALL_EU.
 */
using Component;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SettingWindow
{
    /// <summary>
    /// 全てのレンジリストのコントローラクラス
    /// </summary>
    public class ControllerComboAmpRangeAll : ControllerDataGridViewComboBoxAll
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール</param>
        public ControllerComboAmpRangeAll(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            // Celsius is only the starting set; Init replaces Param through CreateParamByTunit.
            Param = new ParamAmpRangeAllDegC(Channel);
            name = "RANGE";
        }

        /// <summary>
        /// コントローラ間の関連付け
        /// </summary>
        /// <param name="controlllist">このコントローラのフォームの全てのコントローラのリスト</param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            for (int i = 0; i < Manager.Ch; i++)
            {
                Subscribe(GetController("RANGE", new Channel($"CH{i + 1}")));
                Subscribe(GetController("EU", new Channel($"CH{i + 1}")));
            }
            Subscribe(GetController("FILTER_RANGE"));
            Subscribe(GetController("ALL_EU"));
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns>結果</returns>
        public override bool Init()
        {
            this.Disable("");
            CreateParamByTunit();
            Control.Items.Clear();
            Control.Items.AddRange(this.Param.GetParamRange().ToArray());
            this.SkipEvent = true;
            this.Control.Value = this.Param.GetParamValue();
            this.SkipEvent = false;
            return true;
        }

        public void CreateParamByTunit()
        {
            // Only FAHR selects Fahrenheit; any other value, or null from a missing OTHER manager
            // or TUNIT controller, falls back to Celsius.
            var tunit = ControllerManager.GetControllerManager("OTHER")?.GetController("TUNIT")?.Param._Param;
            if (tunit == "FAHR")
            {
                Param = new ParamAmpRangeAllDegF(Channel);
                return;
            }
            Param = new ParamAmpRangeAllDegC(Channel);
        }

        public override bool SetAllRows(Action<int> func = null)
        {
            ControlAmp form = (ControlAmp)Manager.View;

            Func<int, bool> paramChanged = (count) =>
            {
                // func is called before any skip check, so progress counts hidden and skipped rows
                // too.
                func?.Invoke(count);
                if (!form.DataGridView_CHList.Rows[count].Visible)
                {
                    return true;
                }
                Channel ch = new Channel(form.DataGridView_CHList["CH", count].Value.ToString());

                // Channels whose input is OFF or RH are left unchanged and count as success.
                var input = GetController("INPUT", ch)?.Param?._Param;
                if (input == "OFF" || input == "RH")
                {
                    return true;
                }
                ControllerConcrete cr = GetController(name, ch);

                // Range無い場合、SkipEventをします。
                if (!cr.Param.ParamDictionary.ContainsKey(Param._Param))
                {
                    return true;
                }
                cr.Param._Param = Param._Param;

                // Each row is sent and then read back. If either step fails, the method returns
                // false and stops before the later rows.
                if (!cr.SendCommand())
                {
                    return false;
                }
                if (!cr.RequestRead(name))
                {
                    return false;
                }

                return true;
            };

            var counts = Enumerable.Range(0, Manager.Ch).ToList();
            foreach (var count in counts)
            {
                if (!paramChanged(count))
                {
                    return false;
                }
            }

            return true;
        }


        public override void InitAllRows()
        {
            ControlAmp form = (ControlAmp)Manager.View;
            Action<int> controllerInit = (count) =>
            {
                Channel ch = new Channel(form.DataGridView_CHList["CH", count].Value.ToString());
                ControllerConcrete cr = GetController(name, ch);
                // Unlike the filter column, each row's controller also gets RequestReload before
                // its own Init runs.
                cr.RequestReload(name);
                cr.Init();
            };

            Enumerable.Range(0, Manager.Ch).ToList().ForEach(x =>
            {
                controllerInit(x);
            });
            form.DataGridView_CHList.Visible = false;
            form.DataGridView_CHList.Visible = true;
        }
    }
}
