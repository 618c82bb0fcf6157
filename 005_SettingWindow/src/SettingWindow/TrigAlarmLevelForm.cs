/*
 * Level settings dialog for a trigger or an alarm. The constructor stores Source and Cond, builds
 * the "LEVEL" manager with this form as its view, then creates the controls. After that it sets
 * the title and copies the load result into res.
 */
using Component;
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// トリガレベル／アラームレベル設定画面
    /// ControlLevelを載せ、ControlLevelが参照するマネージャ"LEVEL"のViewになる
    /// </summary>
    public partial class TrigAlarmLevelForm : Form
    {
        public ControllerManager Manager { get; set; }
        // "TRIG"／"ALARM"
        public string Source { get; set; }
        // "START"／"STOP"（アラームは""）
        public string Cond { get; set; }
        public string Key { get; set; } = "LEVEL";
        // 読み込み結果
        public bool res { get; set; } = true;

        public TrigAlarmLevelForm(string source, string cond)
        {
            Source = source;
            Cond = cond;
            // The manager must exist before InitializeComponent, because the embedded ControlLevel
            // reads its values while it is being created.
            Manager = ControllerManager.Builder.Instance
                .SetView(this)
                .SetDecimalPoint(Properties.Settings.Default.DecimalPoint)
                .Build(Key);

            // ControlLevelの生成時に読み込む
            InitializeComponent();
            // Any source other than "ALARM", including null, gets the trigger title.
            Text = Source == "ALARM" ? Properties.Resources.AlarmLevelSetting : Properties.Resources.TrigLevelSetting;
            // res holds controlLevel.res as it stood at construction; later changes are not
            // copied.
            res = controlLevel.res;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // OK only closes the form; no values are written here.
            this.Close();
        }
    }
}
