/*
 * Chooses a trigger-level or alarm-level channel-group builder from _source and runs it on
 * _dataGridView with the stored group name and magnification. The builder is picked first.
 * CreateChGroup then turns _chGroup into a concrete group object, and SetMagnification and Build
 * are applied to that object in that order.
 */
using Component;

namespace SettingWindow
{
    /// <summary>
    /// trigレベル、アラームレベル共通
    /// </summary>
    public class ControllerFactoryGridViewLevel : ControllerFactoryLevel
    {
        public override Component.ControllerFactory Build()
        {
            // Any _source other than "TRIG" or "ALARM" builds nothing, but the factory is still
            // returned.
            switch(_source)
            {
                case "TRIG":
                    new DataGridViewLevel()
                        .CreateChGroup(_chGroup)
                        .SetMagnification(_magnification)
                        .Build(_dataGridView);
                    break;

                case "ALARM":
                    new DataGridViewAlarmLevel()
                        .CreateChGroup(_chGroup)
                        .SetMagnification(_magnification)
                        .Build(_dataGridView);
                    break;
            }

            return this;
        }
    }




    public class DataGridViewLevel
    {
        /// <summary>
        /// Maps "Analog", "Logic" or "Pulse" to the matching trigger-level group. Any other name,
        /// including null, yields a plain ControllerChGroup.
        /// </summary>
        public virtual ControllerChGroup CreateChGroup(string str)
        {
            switch(str)
            {
                case "Analog":
                    return new DatagridViewTrigLevel();

                case "Logic":
                    return new DatagridViewTrigLevelLogic();

                case "Pulse":
                    return new DatagridViewTrigLevelPulse();

                default:
                    return new ControllerChGroup();
            }
        }
    }

    public class DataGridViewAlarmLevel
    {
        /// <summary>
        /// Uses the same mapping as DataGridViewLevel but returns the alarm-level group classes. It
        /// is a separate class, not a subclass.
        /// </summary>
        public virtual ControllerChGroup CreateChGroup(string str)
        {
            switch (str)
            {
                case "Analog":
                    return new DatagridViewAlarmLevel();

                case "Logic":
                    return new DatagridViewAlarmLevelLogic();

                case "Pulse":
                    return new DatagridViewAlarmLevelPulse();

                default:
                    return new ControllerChGroup();
            }
        }
    }
}
