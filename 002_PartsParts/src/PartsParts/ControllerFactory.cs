/*
 * Fluent base for factories created by type: each Set method stores one value and returns the same
 * object, so calls chain. ControllerManager runs Instance(type).SetKey(...).SetView(...).Build()
 * before wiring its controllers. The base Build does nothing and returns null.
 */
using System;
using System.Windows.Forms;

namespace Component
{
    public class ControllerFactory
    {
        protected double _magnification = 1;
        protected readonly double dpiInit = 96d;

        protected string _logger;
        protected int _ch;
        protected object _view;
        protected string _key;
        protected DataGridView _dataGridView;
        protected string _source;
        protected string _cond;
        protected string _chGroup;

        public ControllerFactory SetLogger(string logger) { _logger = logger; return this; }
        public ControllerFactory SetCh(int ch) { _ch = ch; return this; }
        public ControllerFactory SetView(object view) { _view = view; return this; }
        public ControllerFactory SetKey(string key) { _key = key; return this; }
        public ControllerFactory SetSource(string source) { _source = source; return this; }
        public ControllerFactory SetCond(string cond) { _cond = cond; return this; }
        public ControllerFactory SetChGroup(string chGroup) { _chGroup = chGroup; return this; }
        /// <summary>
        /// Converts a DPI value to a scale against 96; for example, 144 gives 1.5.
        /// </summary>
        public ControllerFactory SetMagnification(float val) { _magnification = val / dpiInit; return this; }
        public ControllerFactory SetDataGridView(DataGridView dataGridView) { _dataGridView = dataGridView; return this; }

        protected ControllerFactory()
        {
        }

        public static ControllerFactory Instance(Type t)
        {
            // t must be a ControllerFactory subclass with a public parameterless constructor,
            // otherwise Activator or the cast throws.
            return (ControllerFactory)Activator.CreateInstance(t);
        }

        public virtual ControllerFactory Build()
        {
            return null;
        }
    }
}
