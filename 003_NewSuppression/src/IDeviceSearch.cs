/*
 * Defines one Search method that returns a list of Device objects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization.Json;

namespace _20RL5_SettingTool
{
    interface IDeviceSearch
    {
        List<Device> Search();
    }
}
