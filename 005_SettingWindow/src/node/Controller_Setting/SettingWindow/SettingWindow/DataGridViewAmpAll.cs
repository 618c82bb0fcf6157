/*
 * Turns a logger model and a channel group name into a ControllerChGroup for the AMP grid.
 * ControllerFactoryGridViewAmpAll.Build checks _logger, lets DataGridViewAmpAll.CreateChGroup map
 * _chGroup, sets the magnification and builds onto _dataGridView. DataGridViewAmp and
 * DataGridViewAmpFilter map the same three names and differ only in the Analog class.
 */
using System.Windows.Forms;
using Component;

namespace SettingWindow
{
    public class ControllerFactoryGridViewAmpAll : ControllerFactory
    {/// !summary
     /// AMP 設定 Factory AMP一括表示専用
     /// !/summary
     //コントローラーファクトリー作成↓
        public override ControllerFactory Build()
        {
            // GL240, GLT400 and GL840 run identical chains. Any other _logger value, null
            // included, builds nothing, and the factory is still returned.
            switch (_logger)
            {
                case "GL240":
                    // The group from CreateChGroup is configured and built in one chain and is not
                    // kept in a field.
                    new DataGridViewAmpAll()
                        .CreateChGroup(_chGroup)
                        .SetMagnification(_magnification)
                        .Build(_dataGridView);
                    break;
                case "GLT400":
                    new DataGridViewAmpAll()
                        .CreateChGroup(_chGroup)
                        .SetMagnification(_magnification)
                        .Build(_dataGridView);
                    break;
                case "GL840":
                    new DataGridViewAmpAll()
                        .CreateChGroup(_chGroup)
                        .SetMagnification(_magnification)
                        .Build(_dataGridView);
                    break;
            }
            return this;
        }
    }

    #region AMP
    public class DataGridViewAmp
    {
        public virtual ControllerChGroup CreateChGroup(string str)
        {
            // Matching is exact and case-sensitive, so "analog" falls to the default, a plain
            // ControllerChGroup.
            switch (str)
            {
                case "Analog":
                    return new DatagridViewAmpAnalog();
                case "Logic":
                    return new DatagridViewAmpLogic();
                case "Pulse":
                    return new DatagridViewAmpPulse();
                default:
                    return new ControllerChGroup();
            }
        }
    }
    /// <summary>
    /// Adds nothing to DataGridViewAmp, so CreateChGroup behaves as in the base class; the same
    /// holds for DatagridViewAmpGL840.
    /// </summary>
    public class DatagridViewAmpGLT400 : DataGridViewAmp
    {

    }
    public class DatagridViewAmpGL840 : DataGridViewAmp
    {

    }
    #endregion
    #region AMP Filter
    public class DataGridViewAmpFilter
    {
        public virtual ControllerChGroup CreateChGroup(string str)
        {
            switch (str)
            {
                // For Analog this mapping returns DatagridViewAmpFilterGLT400, whatever the
                // logger, since no logger is passed. Logic and Pulse return the same classes as
                // the other two mappings.
                case "Analog":
                    return new DatagridViewAmpFilterGLT400();
                case "Logic":
                    return new DatagridViewAmpLogic();
                case "Pulse":
                    return new DatagridViewAmpPulse();
                default:
                    return new ControllerChGroup();
            }
        }
    }
    #endregion
    #region AMP 一括
    public class DataGridViewAmpAll
    {
        public virtual ControllerChGroup CreateChGroup(string str)
        {
            switch (str)
            {
                case "Analog":
                    return new DatagridViewAmpAllGLT400();
                case "Logic":
                    return new DatagridViewAmpLogic();
                case "Pulse":
                    return new DatagridViewAmpPulse();
                default:
                    return new ControllerChGroup();
            }
        }
    }
    #endregion
}
