using System.ComponentModel;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Lines up with the RequestStatusId codes for Direct Deposit Requests
    /// This does not lineup with the API nor FIS
    /// It may lineup with the Android/iOS Apps
    /// </summary>
    public enum DirectDepositRequestStatus
    {
        /// <summary>
        /// The numbers are fixed ids; keep each member at its value, because these codes are not
        /// the API's.
        /// </summary>
        [Description("Initial")]
        Initial = 0,
        [Description("ReadyToSubmit")]
        ReadyToSubmit = 1,
        [Description("ReadyToPrint")]
        ReadyToPrint = 2,
        [Description("OpenRequest")]
        OpenRequest = 3,
        [Description("ActionNeeded")]
        ActionNeeded = 4,
        [Description("RequestSent")]
        RequestSent = 5,
        [Description("Printed")]
        Printed = 6,
        [Description("Confirmed")]
        Confirmed = 7,
        [Description("Rejected")]
        Rejected = 8,
        [Description("TrackOnly")]
        TrackOnly = 9
    }
}
