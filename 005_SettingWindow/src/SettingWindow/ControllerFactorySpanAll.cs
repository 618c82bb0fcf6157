/*
 * Builds the span dialog for the all-channels case without calling the base Build. It keeps the
 * same text box bindings and device I/O sharing as ControllerFactorySpan. It swaps in
 * ControllerSpanParamAll and ControllerLimit for the span and limit parameters, adds a unit label
 * controller and registers no OK button.
 */
namespace SettingWindow
{
    class ControllerFactorySpanAll : ControllerFactorySpan
    {
        public override Component.ControllerFactory Build()
        {
            var form = (SpanSettingsForm)this._view;

            // As in the base factory, a manager for _key must already exist, since its
            // DevIoManager is set without a null check.
            var manager = Component.ControllerManager.GetControllerManager(this._key);
            manager.DevIoManager = form.ManagerMain.DevIoManager;
            var channel = form.Channel;
            manager.AddController("CH", 
                channel, 
                new ControllerTextBoxEUCh(form.TextBox_CH, channel));
            manager.AddController("EU_PARAM", 
                channel, 
                new ControllerEUParamParam(null, channel));
            manager.AddController("SPAN_PARAM", 
                channel, 
                new ControllerSpanParamAll(null, channel));
            manager.AddController("LIMIT_PARAM", 
                channel, 
                new ControllerLimit(null, channel));
            manager.AddController("LIMIT", 
                channel, 
                new ControllerTextBoxSpanLimit(form.TextBox_Limit, channel));
            manager.AddController("UPPER", 
                channel, 
                new ControllerTextBoxSpanUpper(form.TextBox_SpanUpper, channel));
            manager.AddController("LOWER", 
                channel, 
                new ControllerTextBoxSpanLower(form.TextBox_SpanLower, channel));
            manager.AddController("UNIT", 
                channel, 
                new CotrollerTextBoxSpanUnit(form.TextBox_Unit, channel));
            // LABEL_UNIT binds the form's unit label, which the single-channel factory does not
            // register.
            manager.AddController("LABEL_UNIT", 
                channel, 
                new ControllerLabelSpanUnit(form.Label_Unit, channel));

            return this;
        }
    }
}
