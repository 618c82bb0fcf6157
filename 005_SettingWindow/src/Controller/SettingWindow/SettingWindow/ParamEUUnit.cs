/*
 * Groups EU units into categories, each a subclass of ParamEUUnitSelect overriding ParamDictionary
 * with device keys and display labels. The static Search method takes a display label and reports
 * which category and which position within it hold that label. Search builds a list of category
 * dictionaries, then calls a closure on each one in turn. The closure shares a running counter and
 * a result object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component;

namespace SettingWindow
{
    /// <summary>
    /// EU単位取得クエリー
    /// </summary>
    class ParamEUUnitSelect : ParamConcrete
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ch">対象チャンネル</param>
        public ParamEUUnitSelect(Channel ch = null) : base(ch) { }

        /// <summary>
        ///　コンストラクタ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUUnitSelect(ParamConcrete param) : base(param)
        {
        }
        /// <summary>
        /// Matches against labels (values such as "mV"), not device keys such as "MV". The
        /// comparison is exact and case-sensitive, so "MV" or null matches nothing and the result
        /// stays -1/-1.
        /// </summary>
        public static Unit Search(string str)
        {
            // Both indices start at -1, which is what the caller receives when no category
            // contains the label.
            Unit result = new Unit();
            // The order of the Add calls defines typeIndex: voltage is 0, current 1, length 2,
            // area 3, volume 4, and so on up to 15. Inserting or reordering an entry shifts every
            // later index.
            List<Dictionary<string, string>> cares = new List<Dictionary<string, string>>();

            // Each instance is created only to read its ParamDictionary override and is then
            // discarded.
            cares.Add(new ParamEUUnitSelectVoltage().ParamDictionary);
            cares.Add(new ParamEUUnitSelectCurrent().ParamDictionary);
            cares.Add(new ParamEUUnitSelectLength().ParamDictionary);
            cares.Add(new ParamEUUnitSelectArea().ParamDictionary);
            cares.Add(new ParamEUUnitSelectVolume().ParamDictionary);
            cares.Add(new ParamEUUnitSelectVelocity().ParamDictionary);
            cares.Add(new ParamEUUnitSelectAccel().ParamDictionary);
            cares.Add(new ParamEUUnitSelectFreq().ParamDictionary);
            cares.Add(new ParamEUUnitSelectMass().ParamDictionary);
            cares.Add(new ParamEUUnitSelectEnergy().ParamDictionary);
            cares.Add(new ParamEUUnitSelectPressure().ParamDictionary);
            cares.Add(new ParamEUUnitSelectFlow().ParamDictionary);
            cares.Add(new ParamEUUnitSelectTemp().ParamDictionary);
            cares.Add(new ParamEUUnitSelectStrain().ParamDictionary);
            cares.Add(new ParamEUUnitSelectBrightness().ParamDictionary);
            cares.Add(new ParamEUUnitSelectConcentration().ParamDictionary);


            // Starts at -1 because the closure increments before checking, so the first dictionary
            // gets 0.
            int index = -1;
            var overValidate = new Action<Dictionary<string, string>, string>((li, val) =>
            {
                // Increments on every call, matched or not, so the index always equals the
                // dictionary's position in the list.
                index++;

                var key_values = li.Values.Where(x => x == val);
                // With no match, the result is left as it was.
                if (key_values.Count() == 0)
                {
                    return;
                }
                // There is no early exit, so if a label appeared in two categories, the later
                // category would overwrite the earlier one.
                result.typeIndex = index;
                // Gives the position within the value list. For example, "kV" yields typeIndex 0
                // and selectIndex 2, and "in." yields typeIndex 2 and selectIndex 4.
                result.selectIndex = li.Values.ToList().IndexOf(val);

            });

            // Visits all the categories even after a match has been found.
            cares.ForEach(x =>
            {
                overValidate(x, str);
            });

            // The closure modified this same Unit instance in place.
            return result;
        }

        /// <summary>
        /// In each field, -1 means the label was not found.
        /// </summary>
        public class Unit
        {
            public int typeIndex { get; set; } = -1;
            public int selectIndex { get; set; } = -1;
        }
    }
    /// <summary>
    /// 電圧単位取得結果辞書
    /// </summary>
    class ParamEUUnitSelectVoltage : ParamEUUnitSelect
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            { "V", "V"},
            {"MV", "mV" },
            {"KV", "kV" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParamEUUnitSelectVoltage() : base() { }

        /// <summary>
        ///　コンストラクトラ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUUnitSelectVoltage(ParamConcrete param) : base(param)
        {
        }
    }

    /// <summary>
    /// 電流単位取得結果辞書
    /// </summary>
    class ParamEUUnitSelectCurrent : ParamEUUnitSelect
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"A", "A" },
            {"MA", "mA" }
        };


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParamEUUnitSelectCurrent() : base() { }

        /// <summary>
        /// コンストラクトラ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUUnitSelectCurrent(ParamConcrete param) : base(param)
        {
        }
    }

    /// <summary>
    /// 長さ単位取得結果辞書
    /// </summary>
    class ParamEUUnitSelectLength : ParamEUUnitSelect
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"MM", "mm" },
            {"CM", "cm"},
            {"M", "m"},
            {"KM", "km" },
            {"IN.", "in." },
            {"FT.", "ft." }
        };


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParamEUUnitSelectLength() : base() { }

        /// <summary>
        /// コンストラクトラ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUUnitSelectLength(ParamConcrete param) : base(param)
        {
        }
    }
    /// <summary>
    /// 面積単位取得結果辞書
    /// </summary>
    class ParamEUUnitSelectArea : ParamEUUnitSelect
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            {"MM2", "mm2" },
            {"CM2", "cm2" },
            {"SQIN", "sq in" },
            {"SQFT", "sq ft" },
            {"IN.2", "in.2" },
            {"FT2.", "ft.2" },
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParamEUUnitSelectArea() : base() { }

        /// <summary>
        /// コンストラクトラ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUUnitSelectArea(ParamConcrete param) : base(param)
        {
        }
    }
    /// <summary>
    /// 体積単位取得結果辞書
    /// </summary>
    class ParamEUUnitSelectVolume : ParamEUUnitSelect
    {
        /// <summary>
        /// パラメータ辞書
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; } = new Dictionary<string, string>()
        {
            { "MM3", "mm3" },
            { "CM3", "cm3" },
            { "M3", "m3" },
            { "CC", "cc" },
            { "ML", "ml" },
            { "L", "l" },
            { "KL", "kl" },
            { "GAL", "gal" },
            { "KGAL", "kgal" }
        };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ParamEUUnitSelectVolume() : base() { }

        /// <summary>
        /// コンストラクトラ
        /// </summary>
        /// <param name="param">対象パラメータ</param>
        public ParamEUUnitSelectVolume(ParamConcrete param) : base(param)
        {
        }
    }
}
