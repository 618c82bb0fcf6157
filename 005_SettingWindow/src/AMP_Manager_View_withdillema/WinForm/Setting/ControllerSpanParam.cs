/*
 * Treats a channel's upper and lower span text box controllers as one comma-separated parameter.
 * Device replies come in through SetParam, which splits the string into the UPPER and LOWER
 * controllers. User edits go through EventChange, which checks both error flags, then ordering and
 * minimum width. It then copies both values into the ParamSpanUpper through UpdateParam before
 * sending. isInversion records which ordering rule the last comparison used, chosen from the UPPER
 * controller's limit bounds.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    class ControllerSpanParam:ControllerConcrete
    {
        /// <summary>
        /// Set by each ordering check: true when the limit range is inverted, so the lower value
        /// must be the larger one.
        /// </summary>
        public bool isInversion;

        public ControllerSpanParam(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamSpanUpper(Channel);
        }

        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(ControllerManager.GetControllerManager("AMP")?.GetController("SPAN_PARAM", Param.Channel));
        }

        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            // A null result counts as success here; only an explicit failure shows the connection
            // error.
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            
            if(str == "") { return; }

            // The old values are kept so CompareParamDecimal can compare against them. A reply of
            // 10.5,-3 sets UPPER to 10.5 and LOWER to -3, and the reply must contain a comma for
            // spans[1] to exist.
            var beforeUpper = GetController("UPPER", Channel)?.Param._Param;
            var beforeLower = GetController("LOWER", Channel)?.Param?._Param;
            var spans = str.Split(',');
            GetController("UPPER", Channel).Param._Param = spans[0];
            GetController("LOWER", Channel).Param._Param = spans[1];

            // Read replies only refresh the stored values; CompareParamDecimal runs only after a
            // write.
            if (result?.isRead == true)
            {
                return;
            }

            GetController("UPPER", Channel).CompareParamDecimal(beforeUpper, spans[0]);
            GetController("LOWER", Channel).CompareParamDecimal(beforeLower, spans[1]);
        }

        public override void UpdateParam()
        {
            var upperCon = GetController("UPPER", Channel);
            var lowerCon = GetController("LOWER", Channel);

            var param = (ParamSpanUpper)Param;
            param._Param = upperCon.Param._Param;
            param.paramLower._Param = lowerCon.Param._Param;
        }


        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent) { return true; }
            
            // Errors already flagged on UPPER or LOWER stop the send before any parsing.
            if (CheckControlErrorOccured())
            {
                ShowErrorMsg();
                return false;
            }

            // A parse failure inside CheckIsIlligalSetting, for example an empty or non-numeric
            // box, is caught and returns true without sending anything.
            try
            {
                if (CheckIsIlligalSetting())
                {
                    return false;
                }
            }
            catch
            {
                return true;
            }

            // UpdateParam must run before EventSendCommand so the ParamSpanUpper carries the
            // current box values.
            UpdateParam();
            return EventSendCommand(code);
        }
        
        public override bool Read(string requester, System.Action<string, _DevIoManager.Result> func = null)
        {
            // The requester and callback are ignored; the read goes straight to ReadCommand.
            return ReadCommand();
        }
		
        public override bool CheckControlErrorOccured()
        {
            if (GetController("UPPER", Channel).isError) { return true; }
            if (GetController("LOWER", Channel).isError) { return true; }
            return false;
        }

		/// <summary>
		/// Returns true when the pair is not allowed. It marks both boxes as errors and shows one
		/// message that lists each rule that failed. The ordering rule always runs; the minimum
		/// width rule through the LIMIT controller is skipped for the All channel.
		/// </summary>
		public virtual bool CheckIsIlligalSetting()
		{
			var isError = false; 
			var errorMsg = Properties.Resources.Msg_SettingValueError + "\r\n";
            var upper_con = GetController("UPPER", Channel);
            var lower_con = GetController("LOWER", Channel);
			var upper = decimal.Parse(ReplacePeriodToCommaByOSLang(upper_con.Param._Param));
			var lower = decimal.Parse(ReplacePeriodToCommaByOSLang(lower_con.Param._Param));

			//上限値下限値比較(反転対応)
			if (CheckCompareValue(upper, lower))
			{
				upper_con.SetError(true);
				lower_con.SetError(true);

				isError = true;
                errorMsg += Properties.Resources.Msg_SpanLoUp + "\r\n";
            }

            //CH:Allの時は範囲チェックはしない。
            if (GetController("CH", Channel).Channel.Name == "All")
            {
                if (isError)
                {
                    ShowErrorMsg(errorMsg);
                }
				return isError;
            }

            //Span範囲Min未満ならエラー
            if (!GetController("LIMIT", Channel).CompareMinValue(upper, lower))
            {
                // The message depends on the AMP manager's INPUT controller: TEMP selects the
                // temperature wording, and any other value selects the generic narrow-span text.
                var input = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", Channel);
                upper_con.SetError(true);
                lower_con.SetError(true);
                errorMsg += input.Param._Param == "TEMP" ? Properties.Resources.Msg_SpanNarrowTemp + "\r\n": Properties.Resources.Msg_SpanNarrow + "\r\n";
                isError = true;
            }

            //どれも引っかからなければメッセージ処理はしない。
            if (isError)
            {
                ShowErrorMsg(errorMsg);
            }

			return isError;
		}

        //上限値・下限値が逆になってないかチェック
        public bool CheckCompareValue(decimal up, decimal lo)
        {
            //(0,0)はエラーにはしないように設計
            if(GetController("UPPER", Channel).Limit.upper < GetController("UPPER", Channel).Limit.lower)
            {
                // An UPPER limit whose upper bound is below its lower bound means the range is
                // inverted. For example, bounds upper -10 and lower 10 with up 5 and lo -5 give -5
                // < 5, so this returns true.
                return CheckCompareValueLowerThanUpper(up, lo);
            }

            return CheckCompareValueUpperMoreThanLower(up, lo);
        }

        /// <summary>
        /// Normal ordering is an error only when up &lt; lo, so equal values, including (0,0),
        /// pass.
        /// </summary>
        public bool CheckCompareValueUpperMoreThanLower(decimal up, decimal lo)
        {
            isInversion = false;

            if (up < lo)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Inverted ordering is an error only when lo &lt; up, so equal values pass here too.
        /// </summary>
        public bool CheckCompareValueLowerThanUpper(decimal up, decimal lo)
        {
            isInversion = true;

            if (lo < up)
            {
                return true;
            }

            return false;
        }
    }
}
