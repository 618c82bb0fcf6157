/*
 * Entry in ControllerManager's list; page stays 0 when not given.
 */
namespace Component
{
    public class ControllerElement
    {
        public string key;
        public Channel ch;
        public object controller;
        public int page;
    }
}
