/*
 * Controllers for the unit cells of the amplifier grids and for the unit filter. The analog and
 * pulse unit cells parse a comma-separated reply into unit fields. On Init they pick the unit to
 * show from the values of sibling input and EU controllers on the same channel, and set SkipEvent
 * around the write. ControllerPulseUnitParam groups the pulse input, EU and unit controllers so
 * they are initialised and read together, unless the AMP manager marks that group as read. The
 * unit filter passes new filter text to the ALLFILTER controller and reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Component;
using SettingWindow.Properties;

namespace SettingWindow
{
    #region amppulseUnit
    /// <summary>
    /// Read-only unit cell for one pulse channel.
    /// </summary>
    class ControllerTextBoxAmpPulseUnit : ControllerDataGridViewText
    {
        public ControllerTextBoxAmpPulseUnit(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamEUAmpPulseUnit(Channel);
        }

        /// <summary>
        /// A null result counts as success; only an explicit failed result shows the connection
        /// error and leaves the stored units as they were. The third comma-separated field, with
        /// its quotes stripped, becomes the EU-on unit. A reply with fewer than three fields throws
        /// IndexOutOfRangeException.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            var strs = str.Split(',');
            (Param as ParamEUAmpPulseUnit).paramEUUnitEUOn._Param = ControllerEUParam.ConvTempUnit(strs[2].Trim('"'));
        }

        public override bool Init()
        {
            Disable("");
            SkipEvent = true;
            Control.Value = GetUnit();
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// Shows the EU-on unit when the channel's PULSE_EU value is "ON", otherwise "RPM" when
        /// PULSE_INPUT is "REVO", otherwise "C". The last two cases also overwrite Param._Param
        /// with the chosen unit. Both controllers are dereferenced without a null check, so both
        /// must exist for the channel.
        /// </summary>
        public string GetUnit()
        {
            ParamEUAmpPulseUnit paramStrTempUnitEUOnTempOn = Param as ParamEUAmpPulseUnit;

            var euOn = GetController("PULSE_EU", Param.Channel).Param._Param;
            if (euOn == "ON")
                return paramStrTempUnitEUOnTempOn.paramEUUnitEUOn._Param;
            var input = GetController("PULSE_INPUT", Param.Channel).Param._Param;
            if (input == "REVO")
            {
                Param._Param = "RPM";
                return Param._Param;
            }
            Param._Param = "C";
            return Param._Param;
        }

        /// <summary>
        /// Ignores the requester and the callback and runs ReadCommand with its defaults.
        /// </summary>
        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

        /// <summary>
        /// An input of "OFF" disables the cell. Any other input, including null when no PULSE_INPUT
        /// controller exists, enables the cell but keeps it read-only, because the unit is only
        /// derived.
        /// </summary>
        public override void Disable(string requester)
        {
            var input = GetController("PULSE_INPUT", Param.Channel)?.Param._Param;
            if(input == "OFF") 
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);
            Control.ReadOnly = true;
        }
    }
    #endregion

    /// <summary>
    /// Groups a channel's pulse input, EU and unit controllers so they are initialised and read as
    /// one unit.
    /// </summary>
    public class ControllerPulseUnitParam : ControllerDataGridViewText
    {
        public ControllerPulseUnitParam(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamConcreteChannel(Channel);
        }

        /// <summary>
        /// Looks the three controllers up in the AMP manager in a fixed order: input, EU, then
        /// unit. This puts the unit last, after the two controllers whose values its GetUnit reads.
        /// </summary>
        public List<ControllerConcrete> GetConcrete()
        {

            return new List<ControllerConcrete>()
            {
                 ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_INPUT", Channel),
                 ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_EU", Channel),
                 ControllerManager.GetControllerManager("AMP")?.GetController("PULSE_UNIT", Channel),
                  
            };
        }

        /// <summary>
        /// Ignores replies; the values are handled by the grouped controllers.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
        }

        /// <summary>
        /// Does nothing when the AMP manager's IsRead entry at index 2 is set. Otherwise it
        /// initialises the controllers in order and returns false at the first one that fails.
        /// </summary>
        public override bool Init()
        {
            if (ControllerManager.GetControllerManager("AMP").IsRead[2])
                return true;
            foreach (var controller in GetConcrete())
            {
                if (!controller.Init())
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Uses the same guard and early stop as Init, applied to reading.
        /// </summary>
        public override bool ReadCommand(Action<string, _DevIoManager.Result> func = null)
        {
            if (ControllerManager.GetControllerManager("AMP").IsRead[2])
                return true;

            foreach (var controller in GetConcrete())
            {
                if (!controller.ReadCommand())
                    return false;
            }
            return true;
        }
    }

    #region amp unit

    /// <summary>
    /// Read-only unit cell for one analog channel.
    /// </summary>
    class ControllerTextBoxAmpUnit : ControllerDataGridViewText
    {
        public ControllerTextBoxAmpUnit(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamEUAmpUnit(Channel);
        }

        /// <summary>
        /// The reply needs at least six fields: the third becomes the base unit and the sixth the
        /// EU-on unit, each unquoted and converted.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }
            var strs = str.Split(',');
            ParamEUAmpUnit paramStrTempUnitEUOnTempOn = Param as ParamEUAmpUnit;
            paramStrTempUnitEUOnTempOn._Param = ControllerEUParam.ConvTempUnit(strs[2].Trim('"'));
            paramStrTempUnitEUOnTempOn.paramEUUnitEUOn._Param = ControllerEUParam.ConvTempUnit(strs[5].Trim('"'));
        }

        public override bool Init()
        {
            Disable("");
            SkipEvent = true;
            Control.Value = GetUnit();
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// Only a "DC" input can show the EU-on unit; every other input shows the base unit. Unlike
        /// the pulse cell, nothing is written to Param here.
        /// </summary>
        public string GetUnit()
        {
            var input = GetController("INPUT", Param.Channel).Param._Param;
            if (input == "DC")
            {
                return GetUnitDc();
            }
            return Param._Param;
        }
        public  string GetUnitDc()
        {
            ParamEUAmpUnit paramStrTempUnitEUOnTempOn = Param as ParamEUAmpUnit;

            var euOn = GetController("EU", Param.Channel).Param._Param;
            if (euOn == "ON")
                return paramStrTempUnitEUOnTempOn.paramEUUnitEUOn._Param;
            return Param._Param;
        }

        public override bool Read(string requester, Action<string, _DevIoManager.Result> func = null)
        {
            return ReadCommand();
        }

        /// <summary>
        /// Same rule as the pulse unit cell, but keyed on the channel's INPUT controller.
        /// </summary>
        public override void Disable(string requester)
        {
            var input = GetController("INPUT", Param.Channel)?.Param._Param;
            if(input == "OFF")
            {
                SetEnable(false);
                return;
            }
            SetEnable(true);
            Control.ReadOnly = true;
        }
    }
    #endregion

    #region disable unit
    /// <summary>
    /// Unit cell that is always disabled; Init does nothing else.
    /// </summary>
    public class ControllerTextBoxAmpUnitAll : ControllerDataGridViewText
    {
        public ControllerTextBoxAmpUnitAll(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
        }

        public override void Disable(string str)
        {
            SetEnable(false);
        }

        public override bool Init()
        {
            Disable("");
            return true;
        }
    }
    #endregion



    /// <summary>
    /// Unit entry of the grid filter, not bound to any channel.
    /// </summary>
    public class ControllerTextBoxAmpUnitFilter : ControllerDataGridViewTextBoxFilter
    {
        public ControllerTextBoxAmpUnitFilter(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamLabel(Channel);
            name = "Unit";
        }

        /// <summary>
        /// Ignores the given list and subscribes only to the ALL_EU controller.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("ALL_EU", null));
        }


        /// <summary>
        /// SkipEvent blocks re-entry while the update runs, so a change raised during the ALLFILTER
        /// update or the reload returns at once. The new text is stored first; then ALLFILTER is
        /// notified and the view is reloaded.
        /// </summary>
        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            if (SkipEvent)
                return true;
            SkipEvent = true;
            Param._Param = str;
            GetController("ALLFILTER", null).EventChange("ALLFILTER");
            RequestReload("");
            SkipEvent = false;
            return true;
        }

        /// <summary>
        /// The override has an empty body, so this call does nothing for the filter.
        /// </summary>
        public override void DisableRecord()
        {

        }
    }
}
