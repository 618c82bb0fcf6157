using _DevIoManager;
using Component;
using DevIo;
using ErrorLogWindow;
using SettingWindow;

namespace Tests
{
    /// <summary>設定プログラムの起動（Program.Main と同じ手順）で、代替ロガーにつながった FormTab を作る</summary>
    public static class SettingWindowStart
    {
        public static FormTab Open(out StandInLogger logger)
        {
            var top = ControllerManager.Builder.Instance
                .SetDevIoManager(new DevIoManagerSync())
                .SetDecimalPoint("period")
                .BuildFirst();
            top.InitReadOnly(typeof(ControllerFactoryMain));
            logger = top.DevIoManager.DevIo.Logger;
            var form = FormTab.Builder.Instance
                .SetLogger(top.Logger).SetChannel(top.Ch).SetMode(top.Mode).SetDecimal("period")
                .SetFunc(() => true).SetErrorLog(new ErrorLogForm())
                .Build(top.Logger);
            form.Show();
            return form;
        }
    }
}
