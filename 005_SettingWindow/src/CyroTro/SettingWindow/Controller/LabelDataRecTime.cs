/*
 * Shows an estimated recording time: recording capacity divided by the size of one record, times
 * the sampling interval in seconds. The size of one record comes from the RECORD controller for
 * the GBD format, or from a byte count built from the active channels, calculations and pulse
 * inputs for CSV. The resulting seconds are split into days, hours, minutes and seconds and joined
 * with localized unit strings, and leading zero units are dropped. Init recomputes the text under
 * SkipEvent, and the label is enabled only while EXT is "OFF".
 */
using Component;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SettingWindow
{
    class ControllerLabelDataRecTime : ControllerLabel
    {
        public ControllerLabelDataRecTime(Control control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamDataRecTime(Channel);
        }

        /// <summary>
        /// The text is set under SkipEvent so the change is not handled as user input.
        /// </summary>
        public override bool Init()
        {
            SkipEvent = true;
            this.Control.Text = CalcRecTime();
            SkipEvent = false;
            Disable("");
            return true;
        }
        public override void Disable(string str)
        {
            var Ext = GetController("EXT")?.Param._Param;
            if(Ext == "OFF")
            {
                this.Control.Enabled = true;
                return;
            }
            this.Control.Enabled = false;
        }

        /// <summary>
        /// For example, capacity 100000, record size 10 and sampling value 0.1 give 1000 seconds,
        /// shown as 16 minutes 40 seconds.
        /// </summary>
        private string CalcRecTime()
        {
            var Samp = GetController("SAMP").Param._Param;
            // The SAMP controller's stored key is turned into its numeric value through this
            // label's own Param. An empty result leaves the label blank.
            Samp = Param.GetParamValue(Samp);

            if (Samp == "")
            {
                return "";
            }

            // Runs before decimal.Parse, which reads the string with the current culture.
            Samp = ControllerConcrete.ReplacePeriodToCommaByOSLang(Samp);

            var LabelCapa = GetCapa();
            var Format = GetController("FORMAT");

            var Record = 0;

            if(Format.Param._Param == "CSV") {
                Record = GetRecordCSV();
            }
            else {
                Record = GetRecordGBD();
            }

            // Both record getters can return 0 only in the CSV path's theory, so zero is raised to
            // 1 to keep the division defined.
            if(Record == 0) {
                Record = 1;
            }

            var Time = LabelCapa / (decimal)Record * decimal.Parse(Samp);

            return ConvTime(Time);
        }

        /// <summary>
        /// Splits a number of seconds with successive Floor steps. For example, 90061 gives 1 day,
        /// 1 hour, 1 minute and 1 second, and any fractional seconds are dropped.
        /// </summary>
        public static string ConvTime(decimal time)
        {
            decimal d = System.Math.Floor(time / 86400);
            time -= d * 86400;

            decimal h = System.Math.Floor(time / 3600);
            time -= h * 3600;

            decimal m = System.Math.Floor(time / 60);
            time -= m * 60;

            decimal s = System.Math.Floor(time / 1);

            return ConvRecTime(d,h,m,s);
        }

        /// <summary>
        /// Leading zero units are omitted, but once a larger unit is shown all smaller ones follow,
        /// including zeros. For example, 1 hour 0 minutes 5 seconds prints hours, minutes and
        /// seconds.
        /// </summary>
        public static string ConvRecTime(TimeSpan recTime)
        {
            if (recTime.Days > 0)
            {
                return recTime.Days.ToString("0") + Properties.Resources.Day + recTime.Hours.ToString("0") + Properties.Resources.Hour + recTime.Minutes.ToString("0") + Properties.Resources.Min + recTime.Seconds.ToString("0") + Properties.Resources.Sec;
            }
            else if (recTime.Hours > 0)
            {
                return recTime.Hours.ToString() + Properties.Resources.Hour + recTime.Minutes.ToString() + Properties.Resources.Min + recTime.Seconds.ToString() + Properties.Resources.Sec;
            }
            else if (recTime.Minutes > 0)
            {
                return recTime.Minutes.ToString() + Properties.Resources.Min + recTime.Seconds.ToString() + Properties.Resources.Sec;
            }
            return recTime.Seconds.ToString() + Properties.Resources.Sec;
        }
        /// <summary>
        /// Same layout as the TimeSpan overload, with each part formatted with no decimals.
        /// </summary>
        public static string ConvRecTime(decimal day, decimal hour, decimal min, decimal sec)
        {
            if (day > 0)
            {
                return day.ToString("0") + Properties.Resources.Day + hour.ToString("0") + Properties.Resources.Hour + min.ToString("0") + Properties.Resources.Min + sec.ToString("0") + Properties.Resources.Sec;
            }
            else if (hour > 0)
            {
                return hour.ToString("0") + Properties.Resources.Hour + min.ToString("0") + Properties.Resources.Min + sec.ToString("0") + Properties.Resources.Sec;
            }
            else if (min > 0)
            {
                return min.ToString("0") + Properties.Resources.Min + sec.ToString("0") + Properties.Resources.Sec;
            }
            return sec.ToString("0") + Properties.Resources.Sec;
        }

        /// <summary>
        /// An unparseable capacity returns 0, which makes the computed time 0. Values above
        /// int.MaxValue are clamped, and values above 4096 have 4096 subtracted, so 10000 becomes
        /// 5904 while 4096 or less stays as it is.
        /// </summary>
        private decimal GetCapa()
        {
            var Capa = GetController("LABEL_CAPACITY");
            decimal capa;
            if (!decimal.TryParse(Capa.Param._Param, out capa))
            {
                return 0;
            }

            if (capa > int.MaxValue)
            {
                capa = int.MaxValue;
            }

            if (capa > 4096)
            {
                capa -= 4096;
            }

            return capa;

        }

        /// <summary>
        /// An unparseable RECORD value gives 1. Otherwise 2 is subtracted with a floor of 1, so 10
        /// gives 8 and 2 or less gives 1.
        /// </summary>
        private int GetRecordGBD()
        {
            var Record = GetController("RECORD");
            int record;
            if (!int.TryParse(Record.Param._Param, out record))
            {
                return 1;
            }
            record -= 2;
            if (record <= 0)
            {
                record = 1;
            }
            return record;
        }

        /// <summary>
        /// The lambdas below add to ByteCount through closure capture. The fixed header, the date
        /// fields and the rate field give a base of 35.
        /// </summary>
        private int GetRecordCSV() {
            int ByteCount = 0;

            //固定ヘッダー
            ByteCount += (20);

            //記録開始日時/記録停止日時
            ByteCount += (11);

            //サンプリングレート"[Hz]"
            ByteCount += (4);

            // Adds 8 for each channel whose INPUT value is neither "OFF" nor empty.
            System.Action<int> func = (count) => {
                //入力ON/OFF
                var input = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", new Channel($"CH{count + 1}"));
                if (input.Param._Param != "OFF" && input.Param._Param != "")
                {
                    ByteCount += (8);
                }
            };

            //入力ON/OFF
            Enumerable.Range(0, Manager.Ch).ToList().ForEach((x) => {
                func(x);
            });


            // Adds another 8 only for active channels whose CALC_FUNC is neither "OFF" nor empty.
            System.Action<int> funcCalc = (count) => {
                //入力ON/OFF
                var input = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("INPUT", new Channel($"CH{count + 1}"));
                if (input.Param._Param == "OFF" || input.Param._Param == "")
                {
                    return;
                }
                //演算値
                var calcFunc = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("CALC_FUNC", new Channel($"CH{count + 1}"));

                if (calcFunc.Param._Param != "OFF" && calcFunc.Param._Param != "")
                {
                    ByteCount+= (8);
                }

            };

            Enumerable.Range(0, Manager.Ch).ToList().ForEach((x) =>
            {
                //演算値
                funcCalc(x);
            });

            System.Action<int> funcPulse = (count) => {
                //入力ON/OFF
                var pulse =(ControllerConcrete) ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_INPUT_PARAM", new PulseChannel($"Pulse{count + 1}"));
                if (pulse.Param._Param != "OFF" && pulse.Param._Param != "")
                {
                    ByteCount += (10);
                }
            };
            // Pulse inputs Pulse1 to Pulse4 add 10 each when active, but only if CHSELECT is
            // "PUL". The value "LOGI" adds a flat 5 instead.
            var input_type = (ControllerConcrete)ControllerManager.GetControllerManager("AMP")?.GetController("CHSELECT", null);
            if (input_type.Param._Param == "PUL")
            {
                Enumerable.Range(0, 4).ToList().ForEach((x) => {
                    funcPulse(x);
                });
            }
            else if (input_type.Param._Param == "LOGI")
            {
                ByteCount += 5;
            }
            //マーク+ラベルコメント
            ByteCount += ((Manager.Ch) / 10) * 11;
            // Any CHSELECT value other than "OFF" or empty adds 5, on top of the PUL or LOGI
            // amounts above. For example, 10 channels with 2 active, one of them with a
            // calculation, and CHSELECT "OFF" give 35 + 16 + 8 + 11 + 4 + 2 = 76.
            if (input_type.Param._Param != "OFF" && input_type.Param._Param != "")
            {
                ByteCount += 5;
            }
            //区切り
            ByteCount += 4;
            //終端文字
            ByteCount += 2;

            return ByteCount;
        }
    }
}
