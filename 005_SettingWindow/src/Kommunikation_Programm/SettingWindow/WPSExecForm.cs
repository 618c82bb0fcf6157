/*
 * Waiting dialog shown while WPS runs, titled for station or access-point mode. The Abort button
 * only sets isAbort; the running code must check that flag and close the form itself.
 */
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// WPS実行中の待ち画面（中止ボタンで isAbort を立てる。閉じるのは実行側）
    /// </summary>
    public partial class WPSExecForm : Form
    {
        public bool isAbort { get; set; }

        public WPSExecForm(string message, bool isStation)
        {
            InitializeComponent();
            this.Text = isStation ? Properties.Resources.Station_Title : Properties.Resources.AccessPoint_Title;
            this.label_Msg.Text = message;
        }

        private void button_Abort_Click(object sender, EventArgs e)
        {
            // The form stays open, and further clicks leave the flag true.
            isAbort = true;
        }
    }
}
