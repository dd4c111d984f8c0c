/*
 * Wraps a single notification object so it travels as one payload.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models
{
    public class OverlayCUIOptions
    {
        public Notification CuiNotification { get; set; }
    }
}
