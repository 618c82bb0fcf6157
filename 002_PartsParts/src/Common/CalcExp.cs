/*
 * Holds the shared power-of-ten and format tables. From typed text it works out how many decimals
 * the text carries and how the value prints in each of the five formats.
 */
using System;
using System.Linq;
using static System.String;

namespace Component
{
    public class CalcExp
    {

        public double[] exp = {
        10000,
        1000,
        100,
        10,
        1,
        0.1,
        0.01,
        0.001
        };

        /// <summary>
        /// Index n prints with 4 - n decimals and an explicit sign.
        /// </summary>
        public string[] adFmt = { "+#0.0000;-#0.0000", "+#0.000;-#0.000;", "+#0.00;-#0.00;", "+#0.0;-#0.0;", "+#0;-#0;" };

        /// <summary>
        /// Returns 4 minus the number of digits after '.' or ',', clamped to 0..4; without a
        /// separator it returns the length capped at 4. "12.5" gives 3 and "0.0001" gives 0.
        /// </summary>
        public int GetEuExp(string str)
        {
            str = str.Trim('+');
            str = str.Trim('-');
            int iDotPos = str.IndexOf(".");
            int iCommaPos = str.IndexOf(",");

            if (iDotPos == -1 && iCommaPos != -1) iDotPos = iCommaPos;

            if (iDotPos == -1)
            {
                int iLen = str.Length;
                if (iLen > 4)
                    iLen = 4;
                return iLen;
            }

            else
            {
                string straLoCph = str.Substring(iDotPos + 1);
                int ret = 4 - straLoCph.Length;

                if (ret < 0)
                    ret = 0;
                else if (ret > 4)
                    ret = 4;
                return ret;

            }

        }


        /// <summary>
        /// "1.5" at index 2 becomes 150, so entry 0 is "+0.0150", entry 2 is "+1.50" and entry 4 is
        /// "+150". Text that fails to parse returns null.
        /// </summary>
        public string[] getExpArray(string str, int index)
        {

            double val = 0;
            string[] fmt = new string[5];

            if (!double.TryParse(ControllerConcrete.ReplacePeriodToCommaByOSLang(str), out val))
                return null;
            if (index > 4)
                index = 4;

            val *= exp[index];

            Enumerable.Range(0, fmt.Length).ToList().ForEach(x => fmt[x] = ControllerConcrete.ReplaceCommaToPeriod((val / exp[x]).ToString(adFmt[x])));


            return fmt;


        }

    }
}
