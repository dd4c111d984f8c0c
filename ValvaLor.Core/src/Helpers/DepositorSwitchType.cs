/*
 * Depositor switch kinds; each member carries a Description attribute whose text matches its own
 * name.
 */
using System.ComponentModel;

namespace ValvaLor.Core.Helpers
{
    public enum DepositorSwitchType
    {
        [Description("Submittable")]
        Submittable,
        [Description("OnlineOnly")]
        OnlineOnly,
        [Description("PrintOnly")]
        PrintOnly,
        [Description("Instantaneous")]
        Instantaneous
    }
}
