/*
 * Code-behind for the OtherMenu dialog: the constructor builds its controls, and only the Close
 * button has a handler.
 */
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    public partial class OtherMenu : Form
    {
        public OtherMenu() 
        {
            InitializeComponent();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
