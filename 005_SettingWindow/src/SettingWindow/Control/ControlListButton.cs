/*
 * Holds a button, the handler to run for it and the container it sits in. The container may be
 * left null.
 */
using System;
using System.Windows.Forms;

namespace SettingWindow
{
    /// <summary>
    /// フォーカスアウト時に押されたか判定するボタンと、その処理
    /// </summary>
    public class ControlListButton
    {
        public Button button;
        public EventHandler method;
        /// <summary>ボタンを置いているコンテナ</summary>
        public Control parentContainer;

        public ControlListButton(Button button, EventHandler method, Control parentContainer = null)
        {
            this.button = button;
            // The handler is only stored here; it is not attached to button.Click.
            this.method = method;
            this.parentContainer = parentContainer;
        }
    }
}
