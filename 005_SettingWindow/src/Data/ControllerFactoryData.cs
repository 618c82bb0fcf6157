/*
 * Wires the data-settings view to its controllers. Build casts the stored view to ControlData,
 * looks up the ControllerManager for this factory's key, and registers one controller per setting
 * under a string key. Most controllers wrap one control of the view, and a few take none. The view
 * and key must be in place before Build is called, since Build reads both straight away. What the
 * controllers do after registration is up to the manager and the controller classes.
 */
using Component;
using SettingWindow;

namespace SettingWindow
{
    class ControllerFactoryData : ControllerFactory
    {
        public override ControllerFactory Build()
        {
            // This is an explicit cast, so a view of any other type throws InvalidCastException
            // here, before the manager lookup. A null view passes the cast but fails at the first
            // member access below.
            var view = (ControlData)this._view;
            var manager = ControllerManager.GetControllerManager(this._key);
            // When no manager is registered for this key nothing is wired, yet the factory is
            // still returned. A caller chaining on Build therefore cannot tell the two outcomes
            // apart.
            if (manager == null) return this;

            //*** Data ***
            manager.AddController("SAMP", null, new ControllerComboDataSamp(view.ComboBox_Sampling));
            manager.AddController("EXT", null, new ControllerComboBoxDataExternal(view.ComboBox_External));
            manager.AddController("FORMAT", null, new ControllerComboBoxDataFormat(view.ComboBox_FileType));
            manager.AddController("NAME", null, new ControllerComboBoxDataNameType(view.ComboBox_NameType));
            // FILECD, like RECORD, RECFILE_PARAM and BACKUPBEHA below, is built without any
            // control from the view, unlike its neighbours.
            manager.AddController("FILECD", null, new ControllerDataFileCD());
            manager.AddController("CAPT", null, new ControllerTextBoxDataFilePath(view.TextBox_Folder));
            manager.AddController("BUTTON_CAPT", null, new ControllerButtonDataSelectFilePath (view.Button_SelectFolder));
            manager.AddController("ACLINEFILTER", null, new ControllerComboBoxDataACLineFilter(view.ComboBox_ACLineFilter));
            // The LABEL_ prefix does not always mean a label. LABEL_CAPACITY wraps the capacity
            // text box, and LABEL_RECTIME and the other LABEL_ keys in this block sit among the
            // editable settings.
            manager.AddController("LABEL_CAPACITY", null, new ControllerTextBoxDataCapacity(view.TextBox_Capacity));
            manager.AddController("RECORD", null, new ControllerDataMeasRecord());
            manager.AddController("LABEL_RECTIME", null, new ControllerLabelDataRecTime(view.Label_Time));
            manager.AddController("RINGRELAY", null, new ControllerComboBoxDataRingRelay(view.ComboBox_RingRelayCapt));
            manager.AddController("RINGLIMIT", null, new ControllerLabelDataRingPointLimit(view.Label_RingLimit));
            manager.AddController("RING", null, new ControllerTextBoxDataRingPoint(view.TextBox_RingPoints));
            manager.AddController("LABEL_RINGTIME", null, new ControllerLabelDataRingCaptTime(view.Label_RingCaptTime));
            manager.AddController("RELAYM", null, new ControllerComboBoxDataRelayMode(view.ComboBox_RelayMode));
            manager.AddController("RELAYC", null, new ControllerTextBoxDataRelayCapa(view.TextBox_RelayCapa));
            manager.AddController("RELAYT", null, new ControllerTextBoxDataRelayTime(view.MaskedTextBox_RelayTime));
            manager.AddController("LABEL_RELAYLIMIT", null, new ControllerLabelDataRelayLimit(view.Label_RelayLimit));
            manager.AddController("LABEL_TIMECAPA", null, new ControllerLabelDataRelayTimeCapaDisplay(view.Label_TimeCapa));
            manager.AddController("LABEL_CAPATIME", null, new ControllerLabelDataCapaTimeDisplay(view.Label_CapaTime));
            // This key uses the FTP-client combo-box controller class, but no combo box is passed
            // in. The FTP client factory separately registers FTPC_RECFILE with a control of its
            // own.
            manager.AddController("RECFILE_PARAM",null,new ControllerComboBoxFTPClientRecFileParam());
            manager.AddController("BACKUPBEHA", null, new ControllerDataBackupBehavior());
            manager.AddController("BACKUPINTERVAL", null, new ControllerComboBoxDataBackupInterval(view.ComboBox_BackupInterval));
            manager.AddController("BACKUPDEST", null, new ControllerComboBoxDataBackupDesination(view.ComboBox_BackupDistination));
            manager.AddController("BACKUPFOLDER", null, new ControllerTextBoxDataBackupFolder(view.TextBox_BackupFolder));

            // From here on the entries are the caption labels and the backup group box.
            manager.AddController("LABEL_SAMP", null, new ControllerLabelDataSampling(view.Label_Sampling));
            // LABEL_EXT, LABEL_FORMAT, LABEL_NAME, LABEL_CAPT and LABEL_FREECAPALABEL all use the
            // generic ControllerLabel. The other labels each get a type of their own.
            manager.AddController("LABEL_EXT", null, new ControllerLabel(view.Label_External));
            manager.AddController("LABEL_FORMAT", null, new ControllerLabel(view.Label_FileType));
            manager.AddController("LABEL_NAME", null, new ControllerLabel(view.Label_NameType));
            manager.AddController("LABEL_CAPT", null, new ControllerLabel(view.Label_Folder));
            manager.AddController("LABEL_ACLINEFILTER", null, new ControllerLabelDataACCLineFilter(view.Label_ACLineFilter));
            manager.AddController("LABEL_RECTIMELABEL", null, new ControllerLabelDataRecTimeLabel(view.Label_RecTime));
            manager.AddController("LABEL_FREECAPALABEL", null, new ControllerLabel(view.Label_FreeCapacity));
            manager.AddController("LABEL_FASTESTINTERVAL", null, new ControllerLabelDataFastestInterval(view.Label_FastestInterval));
            manager.AddController("LABEL_INTERVAL", null, new ControllerLabelDataInterval(view.Label_Interval));
            manager.AddController("LABEL_RING", null, new ControllerLabelDataRingPoints(view.Label_RingPoints));
            manager.AddController("LABEL_RINGTIMELABEL", null, new ControllerLabelDataRingCaptTimeLabel(view.Label_RingTime));
            manager.AddController("LABEL_RELAYM", null, new ControllerLabelDataRelayMode(view.Label_RelayMode));
            manager.AddController("LABEL_RELAYT", null, new ControllerLabelDataRelayTime(view.Label_RelayTime));
            manager.AddController("LABEL_RELAYC", null, new ControllerLabelDataRelayCapa(view.Label_RelayCapa));
            manager.AddController("LABEL_RELAYCUNIT", null, new ControllerLabelDataRelayCapaUnit(view.Label_RelayCapaUnit));
            // GROUP_BACKUP is the only group box registered by this factory, and it sits between
            // labels.
            manager.AddController("GROUP_BACKUP", null, new ControllerDataGroupBoxDataBackup(view.GroupBox_BuckupSettings));
            manager.AddController("LABEL_RELAYCAPATIME", null, new ControllerLabelDataRelayCapaTime(view.Label_RelayCapaTime));
            manager.AddController("LABEL_RELAYTIMECAPA", null, new ControllerLabelDataRelayTimeCapa(view.Label_RelayTimeCapa));

            // Returning the factory itself lets callers chain further calls after Build.
            return this;
        }
    }
}
