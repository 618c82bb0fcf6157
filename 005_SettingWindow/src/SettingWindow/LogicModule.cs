/*
 * Logic module whose grid lists just two columns, CH then Filter, in the order Init adds them.
 */
namespace SettingWindow
{
    public class Logic : Abs
    {
        private Column ch = new Column_Ch();
        private Column filter = new Column_Filter();

        public Logic() {
            Init();
        }


        /// <summary>
        /// 初期化
        /// </summary>
        public override void Init()
        {
            columns.Add(ch);
            columns.Add(filter);
        }
    }
}
