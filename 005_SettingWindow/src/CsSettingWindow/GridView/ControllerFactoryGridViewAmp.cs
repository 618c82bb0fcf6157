/*
 * Two factories add columns to a supplied grid according to the logger model string: one for the
 * AMP channel list, one for the AMP filter row. Each creates a builder, gives it the channel group
 * and magnification, and builds into _dataGridView. The three recognized models all use the same
 * builder in each factory.
 */
namespace SettingWindow
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    using Component;

    /// <summary>
    /// AMP用グリッドビューコントロールファクトリ。<br/>
    /// </summary>
    public class ControllerFactoryGridoViewAmp : ControllerFactory
    {
        /// <summary>
        /// AMP用グリッドビューコントロールファクトリビルド。<br/>
        /// </summary>
        /// <returns>AMP用グリッドビューコントロールファクトリビルド。</returns>
        public override ControllerFactory Build()
        {
            // The switch is an exact, case-sensitive match on _logger. Any other value, including
            // null, matches no case, and the grid is left without added columns.
            switch (this._logger)
            {
                // "GL240", "GL840" and "GLT400" all build with DatagridViewAmpGLT400, so the
                // output does not differ between them.
                case "GL240":
                    new DatagridViewAmpGLT400().CreateChGroup(this._chGroup)
                        .SetMagnification(this._magnification)
                        .Build(this._dataGridView);

                    break;
                case "GLT400":
                    new DatagridViewAmpGLT400().CreateChGroup(this._chGroup)
                        .SetMagnification(this._magnification)
                        .Build(this._dataGridView);

                    break;
                case "GL840":
                    new DatagridViewAmpGLT400().CreateChGroup(this._chGroup)
                        .SetMagnification(this._magnification)
                        .Build(this._dataGridView);

                    break;
            }

            // The factory returns itself whether or not any case matched.
            return this;
        }
    }

    /// <summary>
    /// AMPのフィルタ用データグリッドビュークラス。<br/>
    /// </summary>
    public class ControllerFactoryGridViewAmpFilter : ControllerFactory
    {
        /// <summary>
        /// AMPのフィルタ用データグリッドビュー。<br/>
        /// </summary>
        /// <returns>AMPのフィルタ用データグリッドビュー。</returns>
        public override ControllerFactory Build()
        {
            // Selection works as in the factory above, but every recognized model builds with
            // DataGridViewAmpFilter.
            switch (this._logger)
            {
                case "GL240":
                    new DataGridViewAmpFilter().CreateChGroup(this._chGroup)
                        .SetMagnification(this._magnification)
                        .Build(this._dataGridView);

                    break;
                case "GLT400":
                    new DataGridViewAmpFilter().CreateChGroup(this._chGroup)
                        .SetMagnification(this._magnification)
                        .Build(this._dataGridView);

                    break;
                case "GL840":
                    new DataGridViewAmpFilter().CreateChGroup(this._chGroup)
                        .SetMagnification(this._magnification)
                        .Build(this._dataGridView);

                    break;
            }

            // The factory returns itself even when no filter columns were added.
            return this;
        }
    }
}
