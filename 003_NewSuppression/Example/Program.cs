/*
 * Example app that opens a window for a GL840 connected over USB. The window has a list and a Demo
 * button. ViewList fills the list once the form is shown, using the device, the IO object and
 * 1000. The button opens a demo settings dialog over the same IO object, and the app closes if
 * that dialog reports a disconnect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevIo;
using _DevIoManager;

namespace _20RL5_SettingTool
{
    /// <summary>
    /// ViewList と DemoForm の使用例
    /// </summary>
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 装置に接続（USB）
            var devIo = new DevIo.DevIo();
            var device = new Device { List = new stDeviceList { DeviceName = "GL840", IfType = enIfType.USB, Usb_Id = 0 }, listName = "GL840" };

            var form = new Form { Text = device.ToString(), ClientSize = new Size(380, 500) };
            var listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.None };
            listView.Columns.Add("", 160);
            listView.Columns.Add("", 200);
            var button = new Button { Dock = DockStyle.Bottom, Text = "Demo" };
            form.Controls.Add(listView);
            form.Controls.Add(button);

            // デバイス情報を表示
            var vl = new ViewList(listView);
            vl.Action = vl.AddList;
            // Show is started from Shown, after the window and its ListView are on screen, rather
            // than before Application.Run.
            form.Shown += (s, e) => vl.Show(device, devIo, 1000);

            // デモ設定画面を開く。リブートしたら切断する
            button.Click += (s, e) =>
            {
                // Every click builds a new dialog, but each one wraps the same devIo in a new
                // DevIoManagerSync.
                var demo = DemoForm.Builder.Instance.SetDevIoManager(new DevIoManagerSync(devIo)).Build();
                demo.ShowDialog(form);
                // isDisConnect is read after the modal dialog returns. When it is set, closing the
                // main form ends Application.Run and the program.
                if (demo.isDisConnect)
                {
                    MessageBox.Show("Disconnected.");
                    form.Close();
                }
            };

            Application.Run(form);
        }
    }
}
