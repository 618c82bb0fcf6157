/*
 * Dialog for picking an SSID from a list of found access points. On load it sets up the grid
 * controller for the screen DPI, then builds a controller manager under Key with this form as its
 * view. It initialises that manager with the SSID controller factory and closes at once if this
 * fails. The search button sends "SEARCH" to the manager. OK sends "SELECT" and closes only if
 * that returns true. The three properties at the end expose the designer controls to code that
 * holds this form.
 */
using System;
using System.Windows.Forms;

using Component;

namespace SettingWindow
{
    /// <summary>
    /// SSID検索画面（見つかったアクセスポイントから選んでSSIDに入れる）
    /// </summary>
    public partial class WLANSSIDSearchForm : Form
    {
        public ControllerManager ManagerMain { get; set; }
        public Channel Channel { get; set; }
        public ControllerManager ManagerSSID { get; set; }
        public string Key { get; set; } = "SSID";

        public WLANSSIDSearchForm()
        {
            InitializeComponent();
        }

        private void WLANSSIDSearchForm_Load(object sender, EventArgs e)
        {
            float dpi = 0;
            using (var graphics = this.CreateGraphics())
            {
                // DpiX is 96 at 100% scaling and 144 at 150%, and this value is passed on as the
                // grid magnification.
                dpi = graphics.DpiX;
            }
            ControllerFactory.Instance(typeof(ControllerFactoryGridoViewSSIDSearch))
                .SetDataGridView(dataGridView_SSID)
                .SetMagnification(dpi)
                .Build();

            ManagerSSID = ControllerManager.Builder.Instance.SetView(this).Build(Key);
            // 開いたときに検索する
            if (!ManagerSSID.Init(typeof(ControllerFactorySSID)))
            {
                // Calling Close during Load ends the dialog before the user sees it.
                Close();
            }
        }

        private void button_Exec_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // EventChange runs on the UI thread, so the window does not respond until it returns;
            // the wait cursor marks that time.
            ManagerSSID.EventChange("SEARCH", null, "");
            this.Cursor = Cursors.Default;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            var ret = ManagerSSID.EventChange("SELECT", null, "");
            this.Cursor = Cursors.Default;
            // A false or null result leaves the dialog open, so another row can be chosen.
            if (ret == true)
            {
                Close();
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        public Button Button_Exec
        {
            get { return button_Exec; }
        }

        public Button Button_OK
        {
            get { return button_OK; }
        }

        public DataGridView DataGridView_SSID
        {
            get { return dataGridView_SSID; }
        }
    }
}
