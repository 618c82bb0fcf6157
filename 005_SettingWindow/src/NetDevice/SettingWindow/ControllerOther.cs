/*
 * Button, combo box, label and grid-cell controllers for the miscellaneous and trigger/alarm
 * settings, each binding one control to a Param object and sometimes a Limit. Button EventChange
 * handlers run modal flows: the key test opens a dialog, and power reset asks for confirmation,
 * sends on a worker task behind a modal progress bar, then notifies the view. The trigger/alarm
 * grid cells read sibling controllers of the same Channel, some through the AMP manager, to decide
 * their editability in Disable and their shown value in Init. SkipEvent is raised while a cell is
 * written so the write is not handled as an edit.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Component;
using KeyTestWindow;
using ProcessingWindow;
using SettingWindow.Properties;

namespace SettingWindow
{
    // キーテスト
    internal class ControllerButtonOtherKeyTestMode : ControllerButton
    {
        // コンストラクタ
        public ControllerButtonOtherKeyTestMode(Control control, Channel ch = null) : base(control, ch)
        {
            // The cast throws InvalidCastException when the control passed in is not a Button.
            Control = (Button)control;
        }
        // イベント
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // キーテストウィンドウ
            KeyTestForm f = new KeyTestForm();
            // ShowDialog blocks until the key test window closes, and the handler returns true
            // whatever the dialog result.
            f.ShowDialog();

            return true;
        }

        // パラメータリセット時
        public override void DisableRecord()
        {
            // Disables the button whenever the manager's state is not Stat.Normal; this method
            // only ever disables and does not re-enable.
            if (Manager.Stat != Stat.Normal)
                Control.Enabled = false;
        }
        // 無効化
        public override void Disable(string requester)
        {
            // Hides the button whichever requester asked, rather than greying it out.
            Control.Visible = false;
        }
    }

    // 本体リセット
    internal class ControllerButtonOtherPowerReset : ControllerButton
    {
        // コンストラクタ
        public ControllerButtonOtherPowerReset(Control control, Channel ch = null) : base(control, ch)
        {
            Control = (Button)control;
            Param = new ParamOtherPowerReset(Channel);
        }
        // イベント
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The question defaults to No (Button2); answering No returns true, so a declined
            // reset counts as handled, not as a failure.
            if (MessageBox.Show(Resources.Msg_PowerReset, "",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.No)
                return true;

            ProcessingFormBar f = new ProcessingFormBar(Resources.Msg_Sending, false);
            bool ret = true;

            // Device work runs on a pool thread while the UI thread sits in the modal ShowDialog
            // below; WaitCreateForm holds the task until the dialog exists, so the closing Invoke
            // has a window to marshal onto.
            Task.Run(() =>
            {
                // The AMP manager's SAV command goes out send-only before the reset command
                // itself; the ?. skips it when GetControllerManager returns null.
                ControllerManager.GetControllerManager("AMP")?.GetController("SAV").SendCommandSendOnly();
                // ret is written by the task and read after ShowDialog returns, which happens only
                // once the task's Invoke has closed the bar.
                ret = SendCommand();

                WaitCreateForm(f);
                f.Invoke(new Action(() =>
                {
                    f.Close();
                    f.Dispose();
                }));
            });
            f.ShowDialog();

            // On send failure false is passed back and the view is not notified.
            if (!ret) { return ret; }
            // ビューに通知
            Manager.func?.Invoke();
            return true;
        }
        // パラメータリセット時
        public override void DisableRecord()
        {
            if (Manager.Stat != Stat.Normal)
                Control.Enabled = false;
        }
    }

    // ブザー
    internal class ControllerComboBoxOtherBuzzer : ControllerCombo
    {
        // コンストラクタ
        public ControllerComboBoxOtherBuzzer(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherBuzzer(Channel);
        }
    }
    // デモ
    internal class ControllerComboBoxOtherDemo : ControllerCombo
    {
        // コンストラクタ
        public ControllerComboBoxOtherDemo(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamOtherDemo(Channel);
        }
    }

    // キーテストラベル
    internal class ControllerLabelOtherKeyTest : ControllerLabel
    {
        // コンストラクタ
        public ControllerLabelOtherKeyTest(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }
        // 無効化
        public override void Disable(string requester)
        {
            // Hides the label regardless of requester, as the key test button does.
            Control.Visible = false;
        }
    }

    // SPAN調整OKボタン
    internal class ControllerButtonSpanOK : ControllerButton
    {
        // コンストラクタ
        public ControllerButtonSpanOK(Control control, Channel ch = null) : base(control, ch) { }
        // パラメータリセット時
        public override void DisableRecord()
        {
            if (Manager.Stat != Stat.Normal)
                Control.Enabled = false;
        }
    }

    // トリガー閾値（DC入力）
    internal class ControllerLimitTrigAlarm : ControllerLimit
    {
        // コンストラクタ
        public ControllerLimitTrigAlarm(Control control, Channel ch = null) : base(control, ch)
        {
            // The threshold row gets a label Param and a plain Limit; CreateParamDC supplies the
            // DC-specific calculation objects.
            Param = new ParamLabel(Channel);
            Limit = new Limit();
        }

        // DC入力用生成
        public override void CreateParamDC()
        {
            // Each call replaces the calculator and EU coefficient set with new CalcEU and
            // EUParamTrigAlarmDC instances.
            calcEU = new CalcEU();
            euParam = new EUParamTrigAlarmDC();
        }
    }

    // パルスリミット（トリガー設定、アラーム設定共通）
    internal class ControllerTextBoxTrigAlarmPulseLimit : ControllerDataGridViewText
    {
        // コンストラクタ
        public ControllerTextBoxTrigAlarmPulseLimit(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamConcrete(Channel);
            Limit = new LimitTrigPulseLevel();
        }

        // 初期化
        public override bool Init()
        {
            // SkipEvent brackets the write so setting Control.Value is not handled as an edit; the
            // limit string goes through ReplacePeriodToCommaByDecimalSetting before display.
            SkipEvent = true;
            Control.Value = ReplacePeriodToCommaByDecimalSetting(Limit.GetLimitStr());
            SkipEvent = false;
            // Disable runs after the value is written, setting the cell's editability from the
            // current pulse settings.
            Disable("");
            return true;
        }

        // 無効化
        public override void Disable(string str)
        {
            // PULSE_INPUT is checked first: OFF passes false to SetEnableReadOnly and stops;
            // otherwise PULSE_MODE is checked the same way. The last call is true only when
            // neither is OFF, and a missing controller yields null, which is not OFF and so does
            // not stop the chain.
            var condition = GetController("PULSE_INPUT", Channel)?.Param._Param;
            if (condition == "OFF") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
            condition = GetController("PULSE_MODE", Channel)?.Param._Param;
            if (condition == "OFF") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
        }
    }
    // パルス単位（トリガー設定、アラーム設定共通）
    internal class ControllerTextBoxTrigAlarmPulseUnit : ControllerTextBoxTrigAlarmUnit
    {
        // コンストラクタ
        public ControllerTextBoxTrigAlarmPulseUnit(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamConcrete(Channel);
        }
        // セットパラメータ
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }
        // 初期化
        public override bool Init()
        {
            // Here Disable runs before the value is copied, the reverse of the pulse limit cell.
            Disable("");
            SkipEvent = true;

            // The unit text comes from the AMP manager's PULSE_UNIT cell for the same channel; the
            // empty SetParam above keeps device replies from overwriting it.
            var cell = (DataGridViewTextBoxCell)ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_UNIT", Channel).Control;
            Param._Param = cell.Value.ToString();
            Control.Value = Param._Param;

            SkipEvent = false;
            return true;
        }
        // 無効化
        public override void Disable(string str)
        {
            // ReadOnly is forced true before the chain; PULSE_INPUT is looked up through the AMP
            // manager, PULSE_MODE through this controller's own manager.
            Control.ReadOnly = true;
            var condition = ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_INPUT", Channel)?.Param._Param;
            if (condition == "OFF") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
            condition = GetController("PULSE_MODE", Channel)?.Param._Param;
            if (condition == "OFF") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
        }
    }

    // 計測値（トリガー設定用／DC入力）
    internal class ControllerTextBoxTrigAlarmUnit : ControllerDataGridViewText
    {
        // コンストラクタ
        public ControllerTextBoxTrigAlarmUnit(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamConcrete(Channel);
        }

        // セットパラメータ
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // Ignores str and any result: the value is copied from the AMP manager's UNIT cell of
            // the same channel.
            var cell = (DataGridViewTextBoxCell)ControllerManager.GetControllerManager("AMP")?.GetController("UNIT", Channel).Control;
            Param._Param = cell.Value.ToString();
        }

        // 初期化
        public override bool Init()
        {
            Disable("");
            SkipEvent = true;

            // Only this line is conditional: with CALC ON the cell keeps whatever it shows and is
            // not filled from Param.
            if(GetIsCalcOn() == false)
            Control.Value = Param.GetParamValue(null);

            SkipEvent = false;
            return true;
        }

        public bool GetIsCalcOn()
        {
            var calc = GetController("CALC", Channel);
            // A null CALC value and any value other than exactly "ON" both give false.
            if (calc.Param._Param == null)
            {
                return false;
            }
            if (calc.Param._Param == "ON")
            {
                return true;
            }
            return false;
        }

        // 無効化
        public override void Disable(string str)
        {
            // Three checks in order, INPUT OFF, CALC ON, MODE OFF; the first hit passes false and
            // stops, and true stands only when none applies. Example: INPUT ON, CALC OFF, MODE OFF
            // ends at false after two intermediate true calls.
            Control.ReadOnly = true;
            var condition = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", Channel)?.Param._Param;
            if (condition == "OFF") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
            condition = GetController("CALC", Channel)?.Param._Param;
            if (condition == "ON") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
            condition = GetController("MODE", Channel)?.Param._Param;
            if (condition == "OFF") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
        }
    }
    // 閾値（トリガー／アラーム設定兼用）
    internal class ControllerTextBoxTrigAlarmLimit : ControllerDataGridViewText
    {
        // 計算器
        public CalcEU calcEU { get; set; }
        // EU係数
        public EUParam euParam { get; set; }

        // コンストラクタ
        public ControllerTextBoxTrigAlarmLimit(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamConcrete(Channel);
            Limit = new LimitTrigLevelInput();
        }
        //-- 初期化関数
        public override bool Init()
        {
            // The limit is rebuilt on every Init so it follows the current EU setting before being
            // shown.
            CreateTrigAlarmLimit();
            SkipEvent = true;

            if (GetIsCalcOn() == false)
                Control.Value = ReplacePeriodToCommaByDecimalSetting(Limit.GetLimitStr());

            SkipEvent = false;
            Disable("");
            return true;
        }
        // 同時計測スケーリング機能IsONかどうか
        public bool GetIsCalcOn()
        {
            var calc = GetController("CALC", Channel);
            if (calc.Param._Param == null)
            {
                return false;
            }
            if (calc.Param._Param == "ON")
            {
                return true;
            }
            return false;
        }
        // リミット作成
        public void CreateTrigAlarmLimit()
        {
            // 絶対値／EU
            var eu = ControllerManager.GetControllerManager("AMP")?.GetController("EU", Channel).Param._Param;
            // With EU ON the limit comes from the LIMIT_PARAM controller, which must be a
            // ControllerLimit or the cast throws; otherwise CreateLimit is called on whatever
            // Limit currently holds.
            if (eu == "ON") { Limit = ((ControllerLimit)GetController("LIMIT_PARAM", Channel)).GetLimitEU(); return; }
            Limit = Limit.CreateLimit(Channel);
        }
        // 無効化
        public override void Disable(string str)
        {
            // Same INPUT, CALC, MODE order as the measured value cell, but ReadOnly is not forced
            // first.
            var condition = ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", Channel)?.Param._Param;
            if (condition == "OFF") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
            condition = GetController("CALC", Channel)?.Param._Param;
            if (condition == "ON") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
            condition = GetController("MODE", Channel)?.Param._Param;
            if (condition == "OFF") { SetEnableReadOnly(false); return; }
            SetEnableReadOnly(true);
        }
    }
}
