/*
 * Base for wrappers that each own one grid column: subclasses create it, and Exec holds that
 * column's action.
 */
namespace SettingWindow
{
    public class Column
    {
        public System.Windows.Forms.DataGridViewColumn column;

        public Column() 
        {
            Init();
        }

        /// <summary>
        /// This Init is not virtual, so subclass Init methods hide it; through a Column reference,
        /// this empty version runs.
        /// </summary>
        public void Init()
        {
            return;
        }

        public virtual void Exec()
        {
            return;
        }
    }
}
