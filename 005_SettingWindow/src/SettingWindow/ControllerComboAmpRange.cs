/*
 * Drives the amplifier range combo cell in a channel grid. The ranges it offers depend on the
 * channel's INPUT value, the AMP setting and the global temperature unit, and the cell follows
 * several other controllers through Subscribes. SetParam stores a value reported by the device;
 * when a written value does not match, it flags the error and rebuilds the cell through Init. Init
 * sets the enabled state first, then replaces Param with a range-specific parameter built from the
 * current one, and only then calls the base Init.
 */
using Component;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SettingWindow
{
    public class ControllerComboAmpRange : ControllerDataGridViewCombo
    {
        public ControllerComboAmpRange(DataGridViewElement control, Channel ch = null) : base(control, ch)
        {
            Param = new ParamAmpRange(Channel);
        }

        /// <summary>
        /// A null result skips all three checks, so the string is just stored. A failed connection
        /// returns before storing anything, and a read returns right after storing. A write whose
        /// value_ismatch is false shows the message, marks the cell as in error, rebuilds it
        /// through Init and clears the shared DevIoManager.result.result flag.
        /// </summary>
        public override void SetParam(string str, _DevIoManager.Result result = null)
        {
            if (result?.result == false)
            {
                ShowConnectErrorMsg();
                return;
            }

            this.Param._Param = str;
            Param.UpdateParamKey(str);

            if (result?.isRead == true)
            {
                return;
            }

            if(result?.value_ismatch == false)
            {
                ShowCheckConnectionMsg();
                SetError(true);
                Init();
                DevIoManager.result.result = false;

                return;
            }
        }

        /**
        * @fn           Init
        * @brief        初期化
        * @return       性格変えたかどうか
        * @details      
        * AMP:INPUT=, AMP:AMP= の値で処理を分岐
        */
        public override bool Init()
        {
            Disable("");
            var controller = GetController("INPUT", Param.Channel);

            //"Off", "DC", "TEMP", "Rh"
            string inputValue = controller?.Param._Param;

            // A null or unknown INPUT value falls to default and gets the Off parameter set. Each
            // new Param is constructed from the current one. Example: INPUT "TEMP" with TUNIT
            // "FAHR" and AMP "OM" gives ParamAmpRangeTemp_FahrenheitOM.
            switch (inputValue)
            {
                case "Off":
                default:
                    Param = new ParamAmpRangeOff(Param);
                    break;
                case "DC":/* OHM or lower(通常) */
                    // Unlike the INPUT lookup, the AMP controller is used without a null check, so
                    // it must be registered for this channel.
                    if (GetController("AMP", Param.Channel).Param._Param == $"OM")
                    {
                        Param = new ParamAmpRangeDCOM(Param);
                    }
                    else
                    {
                        Param = new ParamAmpRangeDc(Param);
                    }

                    break;
                case "TEMP":
                    // TUNIT is one global setting held by the OTHER controller manager. Any value
                    // other than "FAHR", or a missing controller, selects the non-Fahrenheit
                    // classes.
                    var controller_Tunit = (ControllerConcrete)ControllerManager.GetControllerManager("OTHER")?.GetController("TUNIT", null);

                    if (controller_Tunit?.Param._Param == "FAHR")
                    {
                        if (GetController("AMP", Param.Channel).Param._Param != $"OM")
                        {
                            Param = new ParamAmpRangeTemp_Fahrenheit(Param);
                        }
                        else
                        {
                            Param = new ParamAmpRangeTemp_FahrenheitOM(Param);
                        }
                    }
                    else
                    {
                        if (GetController("AMP", Param.Channel).Param._Param != $"OM")
                        {
                            Param = new ParamAmpRangeTemp(Param);
                        }
                        else
                        {
                            Param = new ParamAmpRangeTempOM(Param);
                        }
                    }

                    break;
                case "RH":
                    Param = new ParamAmpRangeRh(Param);
                    break;
            }

            var control = (ControlAmp)Manager.View;

            // The channel grid is hidden during base.Init unless the ALL_RANGE controller reports
            // isAllSet, and it is made visible again afterwards in every case. The cast requires
            // that controller to be a ControllerComboAmpRangeAll.
            if (!((ControllerComboAmpRangeAll)GetController("ALL_RANGE",null)).isAllSet)
            {
                control.DataGridView_CHList.Visible = false;
            }
            base.Init();

            control.DataGridView_CHList.Visible = true;
            return true;
        }

        /// <summary>
        /// The passed list is not used. Channel-scoped controllers are looked up with this Param's
        /// channel, and global ones with a null channel.
        /// </summary>
        public override void Subscribes(List<ControllerElement> controlllist)
        {
            Subscribe(GetController("FILTER_RANGE", null));
            Subscribe(GetController("UNIT", Param.Channel));
            Subscribe(GetController("EU", Param.Channel));
            Subscribe(GetController("FILTER_EU", null));
            Subscribe(GetController("SPAN_PARAM", Param.Channel));
            Subscribe(GetController("EUSET_PARAM", Param.Channel));
            Subscribe(GetController("ALL_EU", null));
        }

        /**
        * @fn           Disable
        * @brief         コントロールを無効とする
        * @param[in] requester  無効にする要求元(配線で通知する必要がある)
        * @return       なし
        * @details     コンボボックス選択不可
        * 
        */
        public override void Disable(string requester)
        {
            // Any other value, including null when no INPUT controller exists, leaves the cell
            // enabled. The requester argument is not used.
            string inputValue = GetController("INPUT", Param.Channel)?.Param._Param;
            if(inputValue == $"OFF" || inputValue == $"RH")
                SetEnable(false);
            else
                SetEnable(true);
        }
    }
}
