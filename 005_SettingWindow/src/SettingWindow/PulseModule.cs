/*
 * Pulse module with seven columns, CH through RPM, which Init adds in field order during
 * construction.
 */
namespace SettingWindow
{
    public class Pulse : Abs
    {
        // ==== 列の登録
        private Column ch = new Column_Ch();
        private Column input = new Column_Input();
        private Column filter = new Column_Filter();
        private Column slope = new Column_Slope();
        private Column eu = new Column_EU();
        private Column eusetting = new Column_EUSetting(); 
        /// <summary>
        /// Each Pulse object creates its own seven Column objects, so its grid columns are not
        /// shared with other module instances.
        /// </summary>
        private Column rpm = new Column_PulseRPM();

        public Pulse() {
            // As in the other modules, Init only appends, so one call per object keeps the list at
            // seven entries.
            Init();
        }


        /// <summary>
        /// 初期化
        /// </summary>
        public override void Init()
        {
            // columnにインスタンスを追加していく
            columns.Add(ch);
            columns.Add(input);
            columns.Add(filter);
            columns.Add(slope);
            columns.Add(eu);
            columns.Add(eusetting);
            columns.Add(rpm);
        }
    }

}
