/*
 * Holds each module's ordered Column list, which subclass constructors fill by calling their Init
 * override.
 */
using System.Collections.Generic;

namespace SettingWindow
{
    /// <summary>
    /// ModuleにおけるDataGridViewの基幹実装
    /// すべてのModuleに共通する処理などはここに書く
    /// </summary>
    public class Abs
    {
        public virtual void Init() { 
            // Inherited Classで実装
        }

        public List<Column> columns { get; set; } = new List<Column>();

    }
}
