/*
 * Lays out eleven columns for the GL84020RL5 module: constructing it fills columns, in the order
 * added, from its own Column instances.
 */
namespace SettingWindow
{
    public class GL84020RL5 : Abs
    {
        //=====データグリッドビューに設定するインスタンス
        private Column ch = new Column_Ch();
        /// <summary>
        /// Field initializers run before the constructor body, so every field here is set by the
        /// time Init adds it.
        /// </summary>
        private Column annot = new Column_Annotation();
        private Column input = new Column_Input();
        private Column sensor = new Column_Sensor();
        private Column range = new Column_Range();
        private Column filter = new Column_Filter();
        private Column unit = new Column_Unit();
        private Column span = new Column_Span();
        private Column eu = new Column_EU();
        private Column eusetting = new Column_EUSetting();
        private Column other = new Column_Other();
        //================


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public GL84020RL5()
        {
            // Init only appends, so calling it again on the same object would list each column
            // twice.
            Init();
        }

        /// <summary>
        /// 初期化（定義を含む）
        /// </summary>
        public override void Init()
        {
            // Listに要素を追加することで、
            // DataGridViewに列を追加する
            columns.Add(ch);
            // Each GL84020RL5 object creates its own Column objects, so two instances never hold
            // the same DataGridViewColumn.
            columns.Add(annot);
            columns.Add(input);
            columns.Add(sensor);
            columns.Add(range);
            columns.Add(filter);
            columns.Add(unit);
            columns.Add(span);
            columns.Add(eu);
            columns.Add(eusetting);
            columns.Add(other);
        }
    }
}
