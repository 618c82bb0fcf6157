/*
 * Defines the choice tables for picking an engineering unit and its category, plus the on/off
 * choice for pulse scaling. Each unit-select class derives from ParamEUUnitSelect and differs only
 * in the ParamDictionary it overrides. ParamEUUnitType lists the categories themselves. The
 * dictionaries are instance property initializers, so every new object builds its own table, and
 * an overriding property replaces the base class's table as a whole rather than merging with it.
 * ParamPulseEUFunc is the only class here that defines command templates.
 */
using Component;
using SettingWindow.Properties;
using System.Collections.Generic;

namespace SettingWindow
{
    #region 表示関連
    #region UNIT SELECT
    /// <summary>
    /// Velocity table: keys are upper-case forms and values the same unit in conventional case,
    /// e.g. "MM/S" to "mm/s". Besides speeds it also holds the volume units MM3 through KGAL.
    /// </summary>
    class ParamEUUnitSelectVelocity : ParamEUUnitSelect
    {
        /// <summary>
        /// The brace form calls Dictionary.Add for each pair, so adding a key that is already
        /// present throws ArgumentException when an instance is constructed.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "MM3", "mm3" },
                        { "CM3", "cm3" },
                        { "M3", "m3" },
                        { "CC", "cc" },
                        { "ML", "ml" },
                        { "L", "l" },
                        { "KL", "kl" },
                        { "GAL", "gal" },
                        { "KGAL", "kgal" },
                        { "MM/S", "mm/s" },
                        { "MM/MIN", "mm/min" },
                        { "MM/H", "mm/h" },
                        { "CM/S", "cm/s" },
                        { "CM/MIN", "cm/min" },
                        { "CM/H", "cm/h" },
                        { "M/S", "m/s" },
                        { "M/MIN", "m/min" },
                        { "M/H", "m/h" },
                        { "KM/S", "km/s" },
                        { "KM/MIN", "km/min" },
                        { "KM/H", "km/h" },
                        { "FT/S", "ft/s" },
                        { "FT/MIN", "ft/min" },
                        { "FT/H", "ft/h" },
                        { "YD/S", "yd/s" },
                        { "YD/MIN", "yd/min" },
                        { "YD/H", "yd/h" },
                        { "MILES/H", "miles/h" },
                    };
        /// <summary>
        /// C# runs this class's property initializers before entering base(), so the velocity table
        /// is already in place while the base constructor runs.
        /// </summary>
        public ParamEUUnitSelectVelocity() : base() { }
        /// <summary>
        /// Hands an existing ParamConcrete to the base constructor; what is taken from it is
        /// decided by ParamEUUnitSelect.
        /// </summary>
        public ParamEUUnitSelectVelocity(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// The key "GAL" maps to "Gal" here, while the velocity table maps the same key to "gal", so a
    /// key only has meaning inside its own table.
    /// </summary>
    class ParamEUUnitSelectAccel : ParamEUUnitSelect
    {
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "M/S2", "m/s2" },
                        { "KM/H2", "km/h2" },
                        { "GAL", "Gal" },
                        { "G", "G" },
                        { "FT/S2", "ft/s2" },
                    };
        public ParamEUUnitSelectAccel() : base() { }
        public ParamEUUnitSelectAccel(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// Keys must be distinct, so "RPM2" is the key that holds the upper-case "RPM" spelling next to
    /// "RPM" → "rpm"; "MHZ" maps to "mHz".
    /// </summary>
    class ParamEUUnitSelectFreq : ParamEUUnitSelect
    {
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "MHZ", "mHz" },
                        { "HZ", "Hz" },
                        { "KHZ", "kHz" },
                        { "RPM", "rpm" },
                        { "RPM2", "RPM" },
                    };
        public ParamEUUnitSelectFreq() : base() { }
        public ParamEUUnitSelectFreq(ParamConcrete param) : base(param) { }
    }

    class ParamEUUnitSelectMass : ParamEUUnitSelect
    {
        /// <summary>
        /// This table uses indexer initializers, which assign instead of calling Add. A repeated
        /// key therefore overwrites without throwing: the second "KF" line replaces "kgf" with
        /// "kf", leaving 13 entries from 14 lines.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        ["MG"] = "mg",
                        ["G"] = "g",
                        ["KG"] = "kg",
                        ["T"] = "t",
                        ["N"] = "N",
                        ["KN"] = "kN",
                        ["KF"] = "kgf",
                        ["SLUG"] = "slug",
                        ["IBM"] = "Ibm",
                        ["LBF"] = "lbf",
                        ["KP"] = "kp",
                        ["KF"] = "kf",
                        ["DYN"] = "dyn",
                        ["PDL"] = "pdl",
                    };
        public ParamEUUnitSelectMass() : base() { }
        public ParamEUUnitSelectMass(ParamConcrete param) : base(param) { }
    }

    class ParamEUUnitSelectEnergy : ParamEUUnitSelect
    {
        /// <summary>
        /// Power, energy and rate units share one list; "WH" maps to "W.h".
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "MW", "mW" },
                        { "W", "W" },
                        { "KW", "kW" },
                        { "PS", "PS" },
                        { "HP", "HP" },
                        { "J", "J" },
                        { "WH", "W.h" },
                        { "CAL", "cal" },
                        { "ERG/S", "erg/s" },
                    };
        public ParamEUUnitSelectEnergy() : base() { }
        public ParamEUUnitSelectEnergy(ParamConcrete param) : base(param) { }
    }

    class ParamEUUnitSelectPressure : ParamEUUnitSelect
    {
        /// <summary>
        /// "PSI" and "PSI2" hold the upper- and lower-case spellings as two distinct keys.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "KGF/CM2", "kgf/cm2" },
                        { "PA", "Pa" },
                        { "HPA", "hPa" },
                        { "KPA", "kPa" },
                        { "MPA", "MPa" },
                        { "PSI", "PSI" },
                        { "PSI2", "psi" },
                    };
        public ParamEUUnitSelectPressure() : base() { }
        public ParamEUUnitSelectPressure(ParamConcrete param) : base(param) { }
    }

    class ParamEUUnitSelectFlow : ParamEUUnitSelect
    {
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "M3/S", "m3/s" },
                        { "M3/MIN", "m3/min" },
                        { "M3/H", "m3/h" },
                        { "T/S", "t/s" },
                        { "T/MIN", "t/min" },
                        { "T/H", "t/h" },
                        { "L/S", "l/s" },
                        { "L/MIN", "l/min" },
                        { "L/H", "l/h" },
                        { "KG/S", "kg/s" },
                        { "KG/MIN", "kg/min" },
                        { "KG/H", "kg/h" },
                        { "KL/S", "kl/s" },
                        { "KL/MIN", "kl/min" },
                        { "KL/H", "kl/h" },
                        { "CC/S", "cc/s" },
                        { "CC/MIN", "cc/min" },
                        { "CC/H", "cc/h" },
                        { "FT3/S", "ft3/s" },
                        { "SLUG/S", "slug/s" },
                        { "LB/S", "lb/s" },
                        { "PDL/S", "pdl/s" },
                    };
        public ParamEUUnitSelectFlow() : base() { }
        public ParamEUUnitSelectFlow(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// The Celsius and Fahrenheit values come from Resources, so their text follows the resource
    /// culture in effect when each instance is constructed, while "K" is a fixed literal.
    /// </summary>
    class ParamEUUnitSelectTemp : ParamEUUnitSelect
    {
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "DEGC", Resources.DegC},
                        { "K", "K" },
                        { "DEGF", Resources.DegF },
                    };

        public ParamEUUnitSelectTemp() : base() { }
        public ParamEUUnitSelectTemp(ParamConcrete param) : base(param) { }
    }

    class ParamEUUnitSelectStrain : ParamEUUnitSelect
    {
        /// <summary>
        /// The values contain the Greek letter ε, so anything consuming them must handle non-ASCII
        /// text.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "UE", "uε" },
                        { "ME", "mε" },
                        { "MV/V", "mV/V" },
                    };
        public ParamEUUnitSelectStrain() : base() { }
        public ParamEUUnitSelectStrain(ParamConcrete param) : base(param) { }
    }
    /// <summary>
    /// "LX"/"KLX" and "LUX"/"KLUX" are separate keys with their own values, "lx"/"klx" and
    /// "lux"/"klux".
    /// </summary>
    class ParamEUUnitSelectBrightness : ParamEUUnitSelect
    {
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "LX", "lx" },
                        { "KLX", "klx" },
                        { "MW/CM2", "mW/cm2" },
                        { "W/CM2", "W/cm2" },
                        { "LUX", "lux" },
                        { "KLUX", "klux" },
                    };
        public ParamEUUnitSelectBrightness() : base() { }
        public ParamEUUnitSelectBrightness(ParamConcrete param) : base(param) { }
    }
    class ParamEUUnitSelectConcentration : ParamEUUnitSelect
    {
        /// <summary>
        /// Same pattern as the frequency table: "PPM2" is the key for the upper-case spelling.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>() {
                        { "PPM", "ppm" },
                        { "PPM2", "PPM" },
                    };
        public ParamEUUnitSelectConcentration() : base() { }
        public ParamEUUnitSelectConcentration(ParamConcrete param) : base(param) { }
    }

    /// <summary>
    /// Derives directly from ParamConcrete, not ParamEUUnitSelect. It maps 17 category keys,
    /// VOLTAGE through OPTIONAL, to Resources strings and has only the Channel constructor.
    /// </summary>
    class ParamEUUnitType : ParamConcrete
    {
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "VOLTAGE",  Resources.Unit_Voltage },
                        { "CURRENT", Resources.Unit_Cur },
                        { "LENGTH", Resources.Unit_Length },
                        { "AREA", Resources.Unit_Area },
                        { "VOLUME", Resources.Unit_Volume },
                        { "VELOCITY", Resources.Unit_Velocity },
                        { "ACCEL", Resources.Unit_Accel },
                        { "FREQ", Resources.Unit_Freq },
                        { "MASS", Resources.Unit_Mass },
                        { "ENERGY", Resources.Unit_Energy },
                        { "PRESSURE", Resources.Unit_Pressure },
                        { "FLOW", Resources.Unit_Flow },
                        { "TEMP", Resources.Unit_Temp },
                        { "STRAIN", Resources.Unit_Strain },
                        { "BRIGHTNESS", Resources.Unit_Brightness },
                        { "CONCENTRATION", Resources.Unit_Concentration },
                        { "OPTIONAL", Resources.Unit_User },
                    };
        public ParamEUUnitType(Channel ch = null) : base(ch) { }

    }
    #endregion
    #region ScalinFunc
    class ParamPulseEUFunc : ParamConcreteChannel
    {
        /// <summary>
        /// Both templates carry placeholders, {0} in each and {1} in the send template. This class
        /// overrides neither GetQueryCommand nor GetSendCommand, so filling them is up to
        /// ParamConcreteChannel.
        /// </summary>
        public override string QueryCommand { get; set; }
        = ":PUL:CH{0}:SCAL:FUNC?";
        public override string SendCommand { get; set; }
        = ":PUL:CH{0}:SCAL:FUNC {1}";
        /// <summary>
        /// Here the values are the strings "false" and "true" rather than label text, so OFF and ON
        /// pair with boolean text.
        /// </summary>
        public override Dictionary<string, string> ParamDictionary { get; set; }
        = new Dictionary<string, string>(){
                        { "OFF", "false" },
                        { "ON", "true" },
                    };
        public ParamPulseEUFunc(Channel ch = null) : base(ch) { }
    }
    #endregion
    #endregion
}
