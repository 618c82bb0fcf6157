/*
 * A grid button for a channel's pulse EU setting, plus a variant that shows that setting as a
 * tooltip. The base button opens EUSettingForm in pulse mode and is usable only while PULSE_INPUT
 * is not OFF. The tooltip variant holds a ParamEUSetPulse and reads it from the device through
 * ReadCommand. SetParam parses the comma-separated reply into upper input, upper output and unit.
 * Init, which Reload reruns, renders those three values unless PULSE_INPUT is OFF.
 */
using System;
using System.Collections.Generic;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// コントローラのボタン-アンプ-PulseEUで管理するクラス
    /// </summary>
    class ControllerButtonAmpPulseEU : ControllerDataGridViewButton
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerButtonAmpPulseEU(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {

        }
        /// <summary>
        /// ボタンを押した時の動作
        /// </summary>
        /// <param name="code">イベントのコード</param>
        /// <param name="ch">チャンネル</param>
        /// <param name="str">入力文字列</param>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // The form gets this controller's manager and channel, and input fixes the form to the
            // pulse input kind. ShowDialog blocks until the form closes.
            var newForm = new EUSettingForm() { ManagerMain = this.Manager, Channel = this.Channel,input = InputSelect.enum_Pulse};
            newForm.ShowDialog();
            return true;
        }

        /// <summary>
        /// 入力部の無効化
        /// </summary>
        /// <param name="requester">無効化する要求元</param>
        public override void Disable(string requester)
        {
            // With no PULSE_INPUT controller the value is null, and the cell is unlocked.
            var pulse_input = this.GetController("PULSE_INPUT", this.Param.Channel)?.Param._Param;

            // Enabled and ReadOnly are switched together, so OFF both disables and write-protects
            // the cell.
            if (pulse_input == "OFF")
            {
                base.Control.Enabled = false;
                ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = true;
            }
            else
            {
                base.Control.Enabled = true;
                ((System.Windows.Forms.DataGridViewCell)base.Control).ReadOnly = false;
            }
        }
    }
    /// <summary>
    /// コントローラのボタン-アンプ-PulseEUで管理するクラス
    /// </summary>
    class ControllerButtonAmpPulseEUToolTip : ControllerButtonAmpPulseEU
    {
        /// <summary>
        /// 引数付きのコンストラクタ
        /// </summary>
        /// <param name="control">制御オブジェクト</param>
        /// <param name="ch">チャンネル情報</param>
        public ControllerButtonAmpPulseEUToolTip(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            // Replaces the parameter set by the base constructor. SetParam and Init cast Param
            // back to ParamEUSetPulse, so it must keep this type.
            Param = new ParamEUSetPulse(Channel);
        }
        /// <summary>
        /// 値をセットする
        /// </summary>
        public override bool Init()
        {
            // When PULSE_INPUT is OFF the tooltip has already been cleared, and nothing more is
            // built.
            var isToolTip = DisableToolTip();
            if (!isToolTip)
                return true;
            ((System.Windows.Forms.DataGridViewCell)base.Control).ToolTipText = this.Param.Channel.Name +"\n" + 
                SettingWindow.Properties.Resources.EU_Meas_Value + "\n " +
                SettingWindow.Properties.Resources.Setting + " : " + ReplacePeriodToCommaByDecimalSetting(((ParamEUSetPulse)Param).paramInputUpper._Param) + "\n" + 
                 SettingWindow.Properties.Resources.EU_Value + "\n " +
                SettingWindow.Properties.Resources.Setting + " : " + ReplacePeriodToCommaByDecimalSetting(((ParamEUSetPulse)Param).paramOutputUpper._Param) + "\n" + 
                SettingWindow.Properties.Resources.EU_Unit + " : " + ((ParamEUSetPulse)Param).paramUnit._Param;
            return true;
        }
        /// <summary>
        /// 他のコントローラの後にこのメソッドを実行する
        /// </summary>
        /// <param name="controlllist"></param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }
        /// <summary>
        /// データを初期化する
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="result">デバイスから取得した結果</param>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A failed device result shows the connection error and keeps the old values. A null
            // result passes this check.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            // An empty reply leaves all three values unchanged.
            if (str == "")
            {
                return;
            }
            // The reply must have at least three comma-separated fields: upper input, upper
            // output, then a quoted unit. For example, 100,2000,"m" stores 100, 2000 and m.
            var strs = str.Split(new char[] { ',' });
            (Param as ParamEUSetPulse).paramInputUpper._Param = strs[0];
            (Param as ParamEUSetPulse).paramOutputUpper._Param = strs[1];
            var unit = strs[2].Trim(new char[] { '\"' });
            // The unit is stored only after its double quotes are trimmed and it has passed
            // through ControllerEUParam.ConvTempUnit.
            unit = SettingWindow.ControllerEUParam.ConvTempUnit(unit);
            (Param as ParamEUSetPulse).paramUnit._Param = unit;
        }
        /// <summary>
        /// デバイスから値を取得する
        /// </summary>
        /// <param name="requester">要求元</param>
        /// <param name="func">通信成功すれば実行する処理</param>
        /// <returns>true:成功 false:失敗</returns>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            // func is not used; the method returns whatever ReadCommand returns.
            return base.ReadCommand();
        }
        /// <summary>
        /// 値をセットする
        /// </summary>
        /// <param name="requester"></param>
        public override void Reload(string requester)
        {
            Init();
        }
        /// <summary>
        /// ツールチップ情報を無効化する
        /// </summary>
        /// <returns></returns>
        public bool DisableToolTip()
        {
            // Clears the tooltip and tells Init to stop when PULSE_INPUT is OFF. Any other value,
            // or a missing controller, lets Init build the tooltip.
            var val = this.GetController("PULSE_INPUT", this.Param.Channel)?.Param._Param;
            if (val == "OFF")
            {
                ((System.Windows.Forms.DataGridViewCell)base.Control).ToolTipText = null;
                return false;
            }
            return true;
        }
    }
}
