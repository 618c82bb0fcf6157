/*
 * Binds the device information form's text boxes and labels to controllers in the manager named by
 * _key, all with a null channel. The WLAN MAC, Bluetooth MAC and Bluetooth version fields each get
 * a LABEL_ entry next to their text box entry, so their captions have controllers of their own.
 */
namespace SettingWindow
{
    class ControllerFactoryOtherInfo : Component.ControllerFactory
    {
        public override Component.ControllerFactory Build()
        {
            var form = (OtherInfoForm)this._view;
            var manager = Component.ControllerManager.GetControllerManager(this._key);
            // When the manager is missing, the form is left unbound. _view is cast before this
            // check, so it must be an OtherInfoForm.
            if (manager == null)
            {
                return this;
            }

            // The firmware, revision, FPGA, serial and MAC entries have no paired label
            // controller.
            manager.AddController("FIRMWARE", 
                null,
                new ControllerTextBoxOtherInfoFireware(form.TextBox_Firmware, null));
            manager.AddController("REVISION", 
                null,
                new ControllerTextBoxOtherInfoRevision(form.TextBox_Revision, null));
            manager.AddController("FPGA", 
                null,
                new ControllerTextBoxOtherInfoFPGA(form.TextBox_FPGA, null));
            manager.AddController("SERIAL", 
                null,
                new ControllerTextBoxOtherInfoSerial(form.TextBox_Serial, null));
            manager.AddController("MAC", 
                null,
                new ControllerTextBoxOtherInfoMAC(form.TextBox_MacAddress, null));
            manager.AddController("WLANMAC", 
                null,
                new ControllerTextBoxOtherInfoWLANMAC(form.TextBox_WLANMacAddress, null));
            manager.AddController("LABEL_WLANMAC", 
                null,
                new ControllerLabelOtherInfoWLANMAC(form.Label_WLANMacAddress, null));
            manager.AddController("BLEMAC", 
                null,
                new ControllerTextBoxOtherInfoBluetoothMAC(form.TextBox_Bluetooth, null));
            manager.AddController("LABEL_BLEMAC", 
                null,
                new ControllerLabelOtherInfoBluetoothMAC(form.Label_Bluetooth, null));
            manager.AddController("BTVER", 
                null,
                new ControllerTextBoxOtherInfoBluetoothVersion(form.TextBox_BTVersion, null));
            manager.AddController("LABEL_BTVER", 
                null,
                new ControllerLabelOtherInfoBluetoothVersion(form.Label_BTVersion, null));

            return this;
        }
    }
}
