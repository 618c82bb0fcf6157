/*
 * Edits trigger levels in a grid. A mode controller (ControllerTextBoxTrigLevel and its stop,
 * alarm and pulse variants) holds the mode code, and separate upper and lower cells hold the
 * numeric bounds. SetParam on the mode controller splits responses such as "HI,x", "LO,x" or
 * "WIND,IN,x,y", strips units and pushes the numbers into the input + "UPPER" and input + "LOWER"
 * controllers. When a bound cell is edited, it checks its own limit, re-checks the other bound in
 * window modes, checks their ordering, stores the value and then calls EventChange on the level
 * controller, where UpdateLevelParam copies the bounds into the level parameter before sending.
 * The input prefix and ul decide which controllers each lookup finds.
 */
using System;
using Component;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SettingWindow
{
    /// <summary>
    ///  トリガ設定のトリガレベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigLevel : ControllerDataGridViewText
    {

        /// <summary>
        /// Key prefix for every controller lookup: empty for the analog set and "PULSE_" for the
        /// pulse set, so the same code reaches "UPPER" or "PULSE_UPPER".
        /// </summary>
        public virtual string input { get; set; } = "";
        /// <summary>
        /// Which bound this instance edits: "UPPER" or "LOWER" in the bound subclasses and empty in
        /// the mode controllers. CompareUpLo uses it to pick the opposite bound and the direction
        /// of comparison.
        /// </summary>
        public virtual string ul { get; set; } = "";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamTrigLevelValue(this.Channel);
        }


        /// <summary>
        /// The first comma field selects the case. "WIND" goes to SetWind, "HI" and "LO" store the
        /// mode and push the unit-stripped second field into the upper or lower controller, and
        /// anything else is stored whole. For example, "HI,12.5V" with unit "V" stores "HI" and
        /// gives the upper controller "12.5".
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // もし通信失敗だった場合は何もせず終了
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            var val = str.Split(new char[] { ',' });

            var param = (ParamTrigLevelValue)this.Param;

            switch (val[0])
            {
                case "WIND":
                    this.SetWind(val, result);
                    return;
                case "HI":
                    param._Param = val[0];
                    var cHi = this.GetController(input + "UPPER", this.Channel);
                    var updateHiBefore = cHi.Param._Param;
                    // The same stripped value is written to both the bound controller and
                    // paramLevelVal, so the two agree until the next edit.
                    cHi.Param._Param = param.paramLevelVal._Param = TrimUnit(val[1]);
                    // ReadResponse経由の場合はコントロールを更新しない
                    if (result?.isRead == true)
                    {
                        return;
                    }
                    // The previous and new bound values are compared only for responses that did
                    // not come from a read.
                    cHi.CompareParamLevel(updateHiBefore, cHi.Param._Param);
                    return;

                case "LO":
                    param._Param = val[0];
                    var cLo = this.GetController(input + "LOWER", this.Channel);
                    var updateLoBefore = cLo.Param._Param;
                    cLo.Param._Param = param.paramLevelVal._Param = TrimUnit(val[1]);
                    // ReadResponse経由の場合はコントロールを更新しない
                    if (result?.isRead == true)
                    {
                        return;
                    }
                    cLo.CompareParamLevel(updateLoBefore, cLo.Param._Param);
                    return;
                default:
                    ((ParamTrigLevelValue)this.Param)._Param = str;
                    break;
            }
        }


        /// <summary>
        /// Takes the unit from the "AMP" manager's "UNIT" controller, using the EU unit when the
        /// "EU" controller is "ON" and the plain unit otherwise. The string is cut at the last
        /// occurrence of that unit, then every character except digits, '.', '-' and '+' is
        /// removed. For example, "-3.20mV" with unit "mV" gives "-3.20". A string without the unit
        /// is only filtered, so "1.5 k" becomes "1.5".
        /// </summary>
        public virtual string TrimUnit(string str)
        {
            string unitstr = "";
            var eupara = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("EU", this.Channel);
            var unit = (ParamEUAmpUnit)((ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("UNIT", this.Channel))?.Param;

            if (eupara.Param._Param == "ON")
            {
                unitstr = unit.paramEUUnitEUOn._Param;
            }else
            {
                unitstr = unit._Param;
            }

            int index = str.LastIndexOf(unitstr);
            string ret = str;
            if (index > -1)
            {
                ret = str.Substring(0, index); // 値部分を取得
            }

            // 数字部分以外の文字を除去
            ret = System.Text.RegularExpressions.Regex.Replace(ret, @"[^\.\-+0-9]", "");
            return ret;
        }

        /// <summary>
        /// Expects at least four fields. For example, "WIND,IN,10V,2V" with unit "V" stores mode
        /// "WIND,IN", upper "10" and lower "2", and mirrors the two numbers into paramLevelVal and
        /// paramLevelVal2.
        /// </summary>
        public void SetWind(string[] val, _DevIoManager.Result result)
        {
            var param = (ParamTrigLevelValue)this.Param;
            // The first two fields are kept together so the mode matches the "WIND,IN" and
            // "WIND,OUT" cases in UpdateLevelParam and CompareUpLo.
            param._Param = val[0] + "," + val[1];

            var cUp = this.GetController(input + "UPPER", this.Channel);
            var updateUpBefore = cUp.Param._Param;
            cUp.Param._Param = param.paramLevelVal._Param = TrimUnit(val[2]);

            var cLo = this.GetController(input + "LOWER", this.Channel);
            var updateLoBefore = cLo.Param._Param;
            cLo.Param._Param = param.paramLevelVal2._Param = TrimUnit(val[3]);

            if (result?.isRead == true)
            {
                return;
            }

            cUp.CompareParamLevel(updateUpBefore, cUp.Param._Param);
            cLo.CompareParamLevel(updateLoBefore, cLo.Param._Param);

        }

        /// <summary>
        /// The mode controller puts nothing into its control during Init and always reports
        /// success.
        /// </summary>
        public override bool Init()
        {
            return true;
        }

        /// <summary>
        /// コントロールの値が変わった時の処理
        /// </summary>
        /// <param name="code">プロトコルコード</param>
        /// <param name="ch">チャンネル (デフォルト = null)</param>
        /// <param name="str">値 (デフォルト = "")</param>
        /// <returns>正常終了'true'</returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // もしイベント処理を無視する状態であればここで終了
            if (this.SkipEvent)
            {
                return true;
            }



            // Copies the current bound values into the level parameter before sending, so the
            // command carries what the upper and lower controllers hold now rather than the values
            // from the last response.
            UpdateLevelParam();

            return EventSendCommand(code);
        }


        /// <summary>
        /// Window modes copy both bounds. "HI" copies the upper bound and "LO" copies the lower
        /// bound, both into the single paramLevelVal slot. Any other mode leaves the level values
        /// unchanged.
        /// </summary>
        public void UpdateLevelParam()
        {
            var thisparam = ((ParamTrigLevelValue)this.Param);
            var c1 = this.GetController(input + "UPPER", this.Channel);
            var c2 = this.GetController(input + "LOWER", this.Channel);

            switch (thisparam._Param)
            {
                case "WIND,OUT":
                case "WIND,IN":
                    thisparam.paramLevelVal._Param = c1.Param._Param;
                    thisparam.paramLevelVal2._Param = c2.Param._Param;
                    break;
                case "HI":
                    thisparam.paramLevelVal._Param = c1.Param._Param;
                    break;
                case "LO":
                    thisparam.paramLevelVal._Param = c2.Param._Param;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Ignores both the requester and the callback and issues ReadCommand with no callback.
        /// </summary>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return this.ReadCommand();
        }


        /// <summary>
        /// アッパー、ロア値がからのチェック
        /// 両方から
        /// 
        /// 入力値を見て、対と比較
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public virtual bool CompareUpLo(string str)
        {
            // アッパー、ロアモードでなければチェックしない
            if(this.GetController(input + "MODE", this.Channel)?.Param._Param != "WIND,IN")
            {
                // Returns true unless the input + "MODE" controller holds "WIND,IN" or "WIND,OUT";
                // other modes need no ordering between the bounds.
                if (this.GetController(input + "MODE", this.Channel)?.Param._Param != "WIND,OUT")
                {
                    return true;
                }
            }

            // For the upper cell the opposite bound is the lower controller; for any other ul
            // value it is the upper controller.
            var uplo = ((ul == "UPPER") ? this.GetController(input + "LOWER", this.Channel) : this.GetController(input + "UPPER", this.Channel));

            // The opposite bound is re-checked against its own limit first; if it is unparseable
            // or out of range, its error stays set and no ordering comparison is made.
            uplo.SetError(!uplo.CompareLimit(uplo.Param._Param));
            if (uplo.isError)
            {
                return false;
            }

            // 入力値
            var inputVal = decimal.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(str)); 
            var cmp = decimal.Parse(ControllerConcrete.ReplacePeriodToCommaByOSLang(uplo.Param._Param));
            // パラメータ値と比較、arg値がレベルUP値なら大きい値を入力していなくてはいけない
            if ((ul == "UPPER")? (inputVal <= cmp) : (inputVal >= cmp))
            {
                SetError(true, Properties.Resources.Msg_TrigLoUp);
                uplo.SetError(true, Properties.Resources.Msg_TrigLoUp);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears the error, then converts the decimal separator for the OS language before
        /// parsing. Unparseable text sets the error with no message text, and a value outside Limit
        /// sets it with the out-of-range message.
        /// </summary>
        public override bool CompareLimit(string str)
        {
            this.SetError(false);

            if (!decimal.TryParse(ControllerConcrete.ReplacePeriodToCommaByOSLang(str), out var val))
            {
                SetError(true);
                return false;
            }
            if (!this.CompareLimit(val))
            {
                SetError(true, Properties.Resources.Msg_OutRange);
                return false;
            }
            return true;
        }
    }



    /// <summary>
    ///  トリガ設定のトリガ終了レベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigStopLevel : ControllerTextBoxTrigLevel
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigStopLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
            // Stop-level mode controller; it differs from the start one only in the parameter type
            // it holds.
            this.Param = new ParamTrigStopLevelValue(this.Channel);
        }
    }


    /// <summary>
    ///  トリガ設定のトリガアラームレベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigAlarmLevel : ControllerTextBoxTrigLevel
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigAlarmLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
            // Alarm-level mode controller; it differs only in its parameter type.
            this.Param = new ParamAlarmLevelValue(this.Channel);
        }
    }


    /// <summary>
    ///  トリガ設定のトリガ上限レベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigUpperLevel : ControllerTextBoxTrigLevel
    {
        /// <summary>
        /// Marks this cell as the upper bound for CompareUpLo's direction and opposite lookup.
        /// </summary>
        public override string ul { get; set; } = "UPPER";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigUpperLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
            // Limits typed entry in the grid cell to ten characters.
            this.Control.MaxInputLength = 10;

            // The bound starts at "0" in a plain parameter and is filled by the mode controller's
            // SetParam, because this class's own SetParam does nothing.
            this.Param = new ParamConcrete(this.Channel);
            // Initial limit only; Init replaces it with the Limit of the "LIMIT" controller on the
            // same channel.
            this.Limit = new LimitTrigLevelInput();
            this.Param._Param = "0";
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // 何もしない
        }

        /// <summary>
        /// 初期化メソッド
        /// コンストラクタに現れる処理のうち、テキストボックスだけがコンストラクタに実行できないぶん
        /// 表示反映に使われるメソッド
        /// </summary>
        /// <returns>メソッド内でtrueを返却するように終了する'true'</returns>
        public override bool Init()
        {
            // プロトコルコードからリミットを取得
            var val = GetController("LIMIT", this.Channel);
            this.Limit = val.Limit;

            // SourceをもとにVisibilityを更新
            this.Disable("");

            this.SkipEvent = true;
            // While calculation is on, the cell keeps its current text instead of being
            // overwritten from the parameter.
            if(!GetIsCalcOn())
            {
                this.Control.Value = this.ReplacePeriodToCommaByDecimalSetting(this.Param._Param);
            }
            this.SkipEvent = false;

            return true;
        }


        /// <summary>
        /// True only when the "CALC" parameter is exactly "ON"; null or any other value gives
        /// false.
        /// </summary>
        public bool GetIsCalcOn()
        {
            var calc = GetController("CALC", this.Channel);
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



        /// <summary>
        /// コントロールの値が変わった時の処理
        /// </summary>
        /// <param name="code">プロトコルコード</param>
        /// <param name="ch">チャンネル (デフォルト = null)</param>
        /// <param name="str">値 (デフォルト = "")</param>
        /// <returns>正常終了'true'</returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // もしイベント処理を無視する状態であればここで終了
            if (this.SkipEvent)
            {
                return true;
            }

            // 小数点はカンマ付き入力を削除
            str = ReplaceCommaToPeriod(str);

            // On a failed check the parameter keeps its previous value, so nothing invalid is
            // stored or sent.
            if (!CompareLimit(str))
            {
                return false;
            }

            this.Param._Param = str;

            // In any mode containing "WIND", the lower cell's current text is also re-validated
            // against its limit before the pair is compared.
            if (GetController("MODE", this.Channel).Param._Param.Contains("WIND"))
            {
                var lower = (DataGridViewTextBoxCell)GetController(input + "LOWER", this.Channel).Control;
                if (!GetController(input + "LOWER", this.Channel).CompareLimit(ReplaceCommaToPeriod(lower.Value?.ToString())))
                {
                    return false;
                }
            }
            if (!CompareUpLo(str))
            {
                return false;
            }

            // The send goes through the "LEVEL" controller with code "LEVEL", whatever code was
            // passed in, so the level parameter gathers both bounds before anything is sent.
            return GetController("LEVEL", this.Channel).EventChange("LEVEL", this.Channel);

        }


        /// <summary>
        /// Three gates are checked in order. AMP input "OFF" disables the cell, then CALC "ON"
        /// disables it, then mode "LO" or "OFF" disables it, and everything else enables it. The
        /// early returns stop a later check from re-enabling a cell an earlier check disabled.
        /// </summary>
        public override void Disable(string str)
        {

            var inputpr = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", this.Channel);
            var input = inputpr?.Param._Param;
            // インプットがOFFならDisable
            if (input == "OFF")
            {
                this.SetEnable(false);
                return;
            }
            else
            {
                this.SetEnable(true);
            }
            // 演算がOnならDisable
            input = this.GetController("CALC", this.Channel)?.Param._Param;
            if (input == "ON")
            {
                this.SetEnable(false);
                return;
            }
            else
            {
                this.SetEnable(true);
            }

            // モードがLOかOFFならDisable
            input = this.GetController("MODE", this.Channel)?.Param._Param;
            if (input == "LO" || input == "OFF")
            {
                this.SetEnable(false);
            }
            else
            {
                this.SetEnable(true);
            }
        }


        /// <summary>
        /// リロードメソッド
        /// 渡された引数によって処理方法を変える
        /// </summary>
        /// <param name="requester">リロードを要求してきた元</param>
        public override void Reload(string requester)
        {
            // Clears any error left by earlier validation before Init redraws the value.
            this.SetError(false);

            // コントローラの初期化メソッド実行
            this.Init();
        }
    }


    /// <summary>
    ///  トリガ設定のトリガ下限レベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigLowerLevel : ControllerTextBoxTrigUpperLevel
    {
        /// <summary>
        /// Lower bound: it inherits all of the upper cell's setup and flips the comparison side
        /// through ul.
        /// </summary>
        public override string ul { get; set; } = "LOWER";
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigLowerLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
        }


        /// <summary>
        /// コントロールの値が変わった時の処理
        /// </summary>
        /// <param name="code">プロトコルコード</param>
        /// <param name="ch">チャンネル (デフォルト = null)</param>
        /// <param name="str">値 (デフォルト = "")</param>
        /// <returns>正常終了'true'</returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // もしイベント処理を無視する状態であればここで終了
            if (this.SkipEvent)
            {
                return true;
            }
            // Mirrors the upper cell's flow, with the roles reversed: the upper cell is
            // re-validated in window modes and CompareUpLo requires this value to be below it.
            str = ReplaceCommaToPeriod(str);

            if (!CompareLimit(str))
            {
                return false;
            }

            this.Param._Param = str;

            if (GetController("MODE", this.Channel).Param._Param.Contains("WIND"))
            {
                var upper = (DataGridViewTextBoxCell)GetController(input + "UPPER", this.Channel).Control;
                if (!GetController(input + "UPPER", this.Channel).CompareLimit(ReplaceCommaToPeriod(upper.Value?.ToString())))
                {
                    return false;
                }
            }
            if (!CompareUpLo(str))
            {
                return false;
            }

            return GetController("LEVEL", this.Channel).EventChange("LEVEL", this.Channel);

        }

        /// <summary>
        /// Same three gates as the upper cell, except that the last one disables the cell when the
        /// mode is "HI" or "OFF".
        /// </summary>
        public override void Disable(string str)
        {

            var inputpr = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", this.Channel);
            var input = inputpr?.Param._Param;
            // インプットがOFFならDisable
            if (input == "OFF")
            {
                this.SetEnable(false);
                return;
            }
            else
            {
                this.SetEnable(true);
            }
            // 演算がOnならDisable
            input = this.GetController("CALC", this.Channel)?.Param._Param;
            if (input == "ON")
            {
                this.SetEnable(false);
                return;
            }
            else
            {
                this.SetEnable(true);
            }

            // モードがHIかOFFならDisable
            input = this.GetController("MODE", this.Channel)?.Param._Param;
            if (input == "HI" || input == "OFF")
            {
                this.SetEnable(false);
            }
            else
            {
                this.SetEnable(true);
            }
        }
    }




    /// <summary>
    /// Pulse mode controller: same response handling as the analog one, but with the "PULSE_"
    /// prefix and no unit stripping.
    /// </summary>
    class ControllerTextBoxTrigPulseLevel : ControllerTextBoxTrigLevel
    {
        public override string input { get; set; } = "PULSE_";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigPulseLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
            this.Param = new ParamTrigLevelPulseValue(this.Channel);

        }

        /// <summary>
        /// Pulse values are used as sent, so any text after the number is not filtered out here.
        /// </summary>
        public override string TrimUnit(string str)
        {
            // Pulseに単位は無いので何もしない
            return str;
        }
    }

    /// <summary>
    ///  パルストリガ設定のトリガ終了レベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigPulseStopLevel : ControllerTextBoxTrigPulseLevel
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigPulseStopLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
            // Pulse stop-level mode controller; it differs only in its parameter type.
            this.Param = new ParamTrigStopLevelPulseValue(this.Channel);
        }
    }

    /// <summary>
    ///  パルストリガ設定のトリガアラームレベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigPulseAlarmLevel : ControllerTextBoxTrigPulseLevel
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigPulseAlarmLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
            // Pulse alarm-level mode controller; it differs only in its parameter type.
            this.Param = new ParamAlarmLevelPulseValue(this.Channel);
        }
    }

    /// <summary>
    ///  パルストリガ設定のトリガ上限レベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigPulseUpperLevel : ControllerTextBoxTrigPulseLevel
    {
        public override string input { get; set; } = "PULSE_";
        public override string ul { get; set; } = "UPPER";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigPulseUpperLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
            this.Control.MaxInputLength = 10;

            this.Param = new ParamConcrete(this.Channel);
            // Placeholder limit until Init loads the Limit of the "PULSE_LIMIT" controller.
            this.Limit = new Limit();
            this.Param._Param = "0";
        }

        /// <summary>
        /// Device responses are not stored here; each one only clears the error state.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // 何もしない
            this.SetError(false);
        }

        /// <summary>
        /// 初期化メソッド
        /// コンストラクタに現れる処理のうち、テキストボックスだけがコンストラクタに実行できないぶん
        /// 表示反映に使われるメソッド
        /// </summary>
        /// <returns>メソッド内でtrueを返却するように終了する'true'</returns>
        public override bool Init()
        {
            // プロトコルコードからリミットを取得
            var val = GetController("PULSE_LIMIT", this.Channel);
            this.Limit = val.Limit;

            // SourceをもとにVisibilityを更新
            this.Disable("");

            this.SkipEvent = true;
            // Unlike the analog cell, there is no calculation check, so the parameter is always
            // written into the cell.
            this.Control.Value = this.ReplacePeriodToCommaByDecimalSetting(this.Param._Param);
            this.SkipEvent = false;

            return true;
        }



        /// <summary>
        /// コントロールの値が変わった時の処理
        /// </summary>
        /// <param name="code">プロトコルコード</param>
        /// <param name="ch">チャンネル (デフォルト = null)</param>
        /// <param name="str">値 (デフォルト = "")</param>
        /// <returns>正常終了'true'</returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // もしイベント処理を無視する状態であればここで終了
            if (this.SkipEvent)
            {
                return true;
            }
            // Clears the error before validating, so a stale mark from a previous edit does not
            // remain.
            this.SetError(false);
            // 小数点はカンマ付き入力を削除
            str = ReplaceCommaToPeriod(str);

            if (!CompareLimit(str))
            {
                return false;
            }

            this.Param._Param = str;

            // Window modes are detected from "PULSE_MODE", and the pulse lower cell is
            // re-validated before the ordering check.
            if (GetController("PULSE_MODE", this.Channel).Param._Param.Contains("WIND"))
            {
                var lower = (DataGridViewTextBoxCell)GetController(input + "LOWER", this.Channel).Control;
                if (!GetController(input + "LOWER", this.Channel).CompareLimit(ReplaceCommaToPeriod(lower.Value?.ToString())))
                {
                    return false;
                }
            }

            if (!CompareUpLo(str))
            {
                return false;
            }

            

            // Sends through "PULSE_LEVEL", which gathers both pulse bounds into the level
            // parameter.
            return GetController(input + "LEVEL", this.Channel).EventChange(input + "LEVEL", this.Channel);

        }


        /// <summary>
        /// Two gates only, with no calculation check: "PULSE_INPUT" set to "OFF" disables the cell,
        /// then "PULSE_MODE" set to "LO" or "OFF" disables it.
        /// </summary>
        public override void Disable(string str)
        {
            // もしDIへの紐づけが'OFF'ならDisable
            var input = this.GetController("PULSE_INPUT", this.Channel)?.Param._Param;
            if (input == "OFF")
            {
                this.SetEnable(false);
                return;
            }
            else
            {
                this.SetEnable(true);
            }

            // モードがLOかOFFならDisable
            input = this.GetController("PULSE_MODE", this.Channel)?.Param._Param;
            if (input == "LO" || input == "OFF")
            {
                this.SetEnable(false);
            }
            else
            {
                this.SetEnable(true);
            }
        }
    }

    /// <summary>
    ///  パルストリガ設定のトリガ下限レベル設定テキストボックス
    /// </summary>
    class ControllerTextBoxTrigPulseLowerLevel : ControllerTextBoxTrigPulseUpperLevel
    {
        /// <summary>
        /// Pulse lower bound; ul flips the comparison side while the rest of the setup is
        /// inherited.
        /// </summary>
        public override string ul { get; set; } = "LOWER";

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="control">コントロール</param>
        /// <param name="ch">チャンネル</param>
        public ControllerTextBoxTrigPulseLowerLevel(DataGridViewElement control, Component.Channel ch = null) : base(control, ch)
        {
        }

        /// <summary>
        /// コントロールの値が変わった時の処理
        /// </summary>
        /// <param name="code">プロトコルコード</param>
        /// <param name="ch">チャンネル (デフォルト = null)</param>
        /// <param name="str">値 (デフォルト = "")</param>
        /// <returns>正常終了'true'</returns>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // もしイベント処理を無視する状態であればここで終了
            if (this.SkipEvent)
            {
                return true;
            }

            // Mirrors the pulse upper cell, with the upper cell re-validated in window modes and
            // this value required to be below it.
            this.SetError(false);

            // 小数点はカンマ付き入力を削除
            str = ReplaceCommaToPeriod(str);

            if (!CompareLimit(str))
            {
                return false;
            }

            this.Param._Param = str;

            if (GetController("PULSE_MODE", this.Channel).Param._Param.Contains("WIND"))
            {
                var upper = (DataGridViewTextBoxCell)GetController(input + "UPPER", this.Channel).Control;
                if (!GetController(input + "UPPER", this.Channel).CompareLimit(ReplaceCommaToPeriod(upper.Value?.ToString())))
                {
                    return false;
                }
            }

            if (!CompareUpLo(str))
            {
                return false;
            }


            return GetController(input + "LEVEL", this.Channel).EventChange(input + "LEVEL", this.Channel);

        }

        /// <summary>
        /// Same gates as the pulse upper cell, except that the mode gate disables the cell for "HI"
        /// or "OFF".
        /// </summary>
        public override void Disable(string str)
        {
            // もしDIへの紐づけが'OFF'ならDisable
            var input = this.GetController("PULSE_INPUT", this.Channel)?.Param._Param;
            if (input == "OFF")
            {
                this.SetEnable(false);
                return;
            }
            else
            {
                this.SetEnable(true);
            }

            // モードがHIかOFFならDisable
            input = this.GetController("PULSE_MODE", this.Channel)?.Param._Param;
            if (input == "HI" || input == "OFF")
            {
                this.SetEnable(false);
            }
            else
            {
                this.SetEnable(true);
            }
        }
    }
}
