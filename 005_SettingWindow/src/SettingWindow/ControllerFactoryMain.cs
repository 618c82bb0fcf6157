/*
 * Registers the main window's device-level controllers with the manager named by _key. Each one is
 * created with a null control and a null channel, so none is bound to a form element and no view
 * cast is needed.
 */
namespace SettingWindow
{
    public class ControllerFactoryMain : Component.ControllerFactory
    {
        public override Component.ControllerFactory Build()
        {
            var manager = Component.ControllerManager.GetControllerManager(_key);
            // If no manager is registered for _key, nothing is added and the factory is returned
            // as is.
            if (manager == null)
            {
                return this;
            }

            manager.AddController("IDN", 
                null,
                new ControllerIdn(null, null));
            manager.AddController("INFOCH", 
                null,
                new ControllerInfoCh(null, null));
            manager.AddController("MODE", 
                null,
                new ControllerMode(null, null));
            manager.AddController("STAT", 
                null,
                new ControllerStat(null, null));
            manager.AddController("CLS",
                null,
                new ControllerCls(null, null));
            manager.AddController("MEAS_READY", 
                null,
                new ControllerMeasReady(null, null));
            manager.AddController("STAT_ERR", 
                null,
                new ControllerStatErr(null, null));
            return this;
        }
    }

}
