/*
 * Opens the data-file selection dialog, set up from the NAME and FORMAT controllers and the view's
 * DPI. When the user confirms, it writes the chosen path into FILECD and the file name into the
 * CAPT control. The button is disabled while recording.
 */
using System.Windows.Forms;
using Component;
using FileControlWindow;


namespace SettingWindow
{
    class ControllerButtonDataSelectFilePath : ControllerButton
    {
        /// <summary>
        /// Base DPI. The dialog is scaled by the view's horizontal DPI divided by this value; for
        /// example, 144 / 96 gives 1.5.
        /// </summary>
        public readonly int dpiInit = 96;

        public ControllerButtonDataSelectFilePath(Control control, Channel ch = null) : base(control, ch)
        {

        }

        public override bool EventChange(string code, Channel ch = null, string str = "")
        {
            // A missing NAME controller, or any value other than "AUTO", selects CFG naming. In
            // the same way, FORMAT falls back to CSV.
            var nameType = GetController("NAME")?.
            Param._Param == "AUTO" ? FileNameType.AUTO : FileNameType.CFG;

            var formatType = GetController("FORMAT")?.
            Param._Param == "GBD" ? FileExtType.GBD : FileExtType.CSV;

            var control = (ControlData)Manager.View;

            var filecontrol =FileControl.Builder.Instance
                .SetDevIoManager(Manager.DevIoManager)
                .SetMagnification(control.CreateGraphics().DpiX / dpiInit)
                .SetFileExtType(formatType)
                .SetFormType(FileFormType.OPEN_ONLY,false)
                .SetFileNameType(nameType)
                .Build();

            var ret = filecontrol.ShowDialog();

            switch (ret)
            {
                case DialogResult.Yes:
                case DialogResult.OK:
                    
                    var path = filecontrol.GetCurrentFullPath();

                    GetController("FILECD").Param._Param = path;

                    //メッセージから抜き出さなくても名前があるのでそちらで抜いてしまう
                    ((Control)GetController("CAPT").Control).Text= filecontrol.SelectedFilePath;

                    
                    
                    // After the selection is stored, the method fails if the shared device result
                    // is marked failed. Cancel and all other dialog results return true.
                    if (!DevIoManager.result.result)
                    {
                        return false;
                    }

                    break;
            }

            return true;
        }

        public override void DisableRecord()
        {
            if (Manager.Stat == Stat.Stop)
            {
                return;
            }
            Control.Enabled = false;
        }

    }
}
