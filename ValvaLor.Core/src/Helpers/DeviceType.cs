/*
 * Device platforms numbered from 1, each with a Description attribute text.
 */
using System.ComponentModel;

namespace ValvaLor.Core.Helpers
{
    public enum DeviceType
    {
        [Description("Android")]
        Android = 1,
        [Description("iOS")]
        IOS = 2,
    }
}
