/*
 * Keeps the tooltip of one channel's EU grid button in step with that channel's EU scaling values.
 * SetParam parses a comma-separated reply into the ParamEUSet fields. Init then picks a tooltip
 * layout from the same channel's INPUT controller: TEMP input gets a layout with only the upper
 * adjust values, while other input gets upper and lower bounds for both measured and EU values.
 * OFF or RH input clears the tooltip instead. Read goes straight to ReadCommand and Reload reruns
 * Init, so the text changes only when Init runs after new values are stored.
 */
using System;
using System.Collections.Generic;
using Component;
using _DevIoManager;

namespace SettingWindow
{
    /// <summary>
    /// アンプリファイア設定ツールチップグリッドのコントローラクラス
    /// </summary>
    public class ControllerButtonAmpEuToolTip : ControllerDataGridViewButton
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">制御交代対象のコントロール<param>
        public ControllerButtonAmpEuToolTip(System.Windows.Forms.DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            // Replaces the base parameter with a ParamEUSet; SetParam and both tooltip builders
            // cast Param to this type.
            Param = new ParamEUSet(Channel);
        }

        /// <summary>
        /// 初期化処理
        /// </summary>
        /// <returns>結果</returns>
        public override bool Init()
        {
            // For OFF or RH input, DisableToolTip has already cleared the text, so Init stops here
            // and still reports success.
            if (!DisableToolTip())
            {
                return true;
            }
            // Any input other than TEMP reaching this point, that is anything but OFF, RH or TEMP,
            // gets the DC layout with both upper and lower bounds.
            Control.ToolTipText = this.GetController("INPUT", Param.Channel).Param._Param == "TEMP" ? ToolTipEUTemp() : ToolTipEUDC();
            return true;
        }

        public string ToolTipEUTemp()
        {
            ParamEUSet par = (ParamEUSet)Param;
            // Numeric values pass through ReplacePeriodToCommaByDecimalSetting, while the unit is
            // shown exactly as stored.
            return Param.Channel.Name + "\n"
                    + Properties.Resources.EU_Meas_Value + "\n "
                    + Properties.Resources.Adjust + " : " + ReplacePeriodToCommaByDecimalSetting(par.paramInputUpper._Param) + "\n"
                    + Properties.Resources.EU_Value + "\n "
                    + Properties.Resources.Adjust + " : " + ReplacePeriodToCommaByDecimalSetting(par.paramOutputUpper._Param) + "\n"
                    + Properties.Resources.EU_Unit + " : " + par.paramUnit._Param;
        }

        public string ToolTipEUDC()
        {
            ParamEUSet par = (ParamEUSet)Param;
            return Param.Channel.Name + "\n"
                    + Properties.Resources.EU_Meas_Value + "\n "
                    + Properties.Resources.EU_Upper + " : " + ReplacePeriodToCommaByDecimalSetting(par.paramInputUpper._Param) + "\n "
                    + Properties.Resources.EU_Lower + " : " + ReplacePeriodToCommaByDecimalSetting(par.paramInputLower._Param) + "\n"
                    + Properties.Resources.EU_Value + "\n "
                    + Properties.Resources.EU_Upper + " : " + ReplacePeriodToCommaByDecimalSetting(par.paramOutputUpper._Param) + "\n "
                    + Properties.Resources.EU_Lower + " : " + ReplacePeriodToCommaByDecimalSetting(par.paramOutputLower._Param) + "\n"
                    + Properties.Resources.EU_Unit + " : " + par.paramUnit._Param;
        }

        /// <summary>
        /// コントローラ間の関連付け
        /// </summary>
        /// <param name="controlllist">このコントローラのフォームの全てのコントローラのリスト</param>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
        }

        /// <summary>
        /// パラメタ設定処理
        /// </summary>
        /// <param name="str">設定値</param>
        /// <param name="result">通信結果状態(null可</param>
        public override void SetParam(string str, Result result = null)
        {
            // A failed communication result shows the connection error and leaves the stored
            // values untouched; a null result is treated like success.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            // An empty reply keeps the previous values.
            if (str == "")
            {
                return;
            }
            // Fields are taken by position: 0 and 1 are the input upper and lower, 3 and 4 the
            // output upper and lower, and 5 the quoted unit; index 2 is not stored. For example,
            // "10,0,x,100,0,\"V\"" stores input 10/0 and output 100/0, and passes V, with its
            // quotes trimmed, to ConvTempUnit.
            string[] paramlist = str.Split(',');
      
            ParamEUSet par = (ParamEUSet)Param;
            par.paramInputUpper._Param = paramlist[0];
            par.paramInputLower._Param = paramlist[1];
            par.paramOutputUpper._Param = paramlist[3];
            par.paramOutputLower._Param = paramlist[4];
            string value = ControllerEUParam.ConvTempUnit(paramlist[5].Trim('\"'));
            par.paramUnit._Param = value;
        }

        /// <summary>
        /// 単体コントローラに対する取り込み要求
        /// </summary>
        /// <param name="requester">変更要求コントローラ</param>
        /// <param name="func">応答受信関数(Null可</param>
        /// <returns>結果</returns>
        public override bool Read(string requester, Action<string, Result> func = null)
        {
            return ReadCommand();
        }

        /// <summary>
        /// コントローラ再読込要求
        /// </summary>
        /// <param name="requester">変更要求コントローラ</param>
        public override void Reload(string requester)
        {
            this.Init();
        }

        /// <summary>
        /// Returns false after clearing the tooltip when this channel's input is OFF or RH. It
        /// returns true otherwise, including when no INPUT controller is found.
        /// </summary>
        public bool DisableToolTip()
        {
            var input = this.GetController("INPUT", Param.Channel)?.Param._Param;
            if (input == "OFF" || input == "RH")
            {
                Control.ToolTipText = null;
                return false;
            }
            return true;
        }
    }
}
