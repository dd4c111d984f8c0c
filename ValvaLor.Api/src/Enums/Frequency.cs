/*
 * Payment repeat frequencies, each carrying a Description text. Alias names reuse the six numbers
 * 0 to 5.
 */
using System.ComponentModel;

namespace ValvaLor.Api.Enums
{
    public enum Frequency
    {
        /// <summary>
        /// Values are declared from 5 down to 0, so sorting by value puts OneTime first and
        /// Unavailable last.
        /// </summary>
        [Description("Unavailable")]
        Unavailable = 5,
        [Description("Recurring monthly")]
        OnceAMonth = 4,
        [Description("Twice a month")]
        TwiceAMonth = 3,
        [Description("Once in 2 weeks")]
        OnceIn2Weeks = 2,
        [Description("Recurring weekly")]
        OnceAWeek = 1,
        [Description("One-time")]
        OneTime = 0,
        // Other names the core uses for the members above, and the members it adds
        [Description("One-time")] Once = OneTime,
        [Description("Recurring weekly")] Weekly = OnceAWeek,
        /// <summary>
        /// Biweekly equals TwiceAMonth (3), but BiWeekly equals OnceIn2Weeks (2). A
        /// case-insensitive parse of these two names is therefore ambiguous.
        /// </summary>
        [Description("Twice a month")] Biweekly = TwiceAMonth,
        [Description("Once in 2 weeks")] Fortnightly = OnceIn2Weeks,
        [Description("Recurring monthly")] Monthly = OnceAMonth,
        [Description("Unavailable")] None = Unavailable,
        [Description("Unavailable")] NoFrequency = Unavailable,
        [Description("Once in 2 weeks")] BiWeekly = OnceIn2Weeks,
        [Description("Twice a month")] BiMonthly = TwiceAMonth,
        /// <summary>
        /// Annually has no value of its own. It equals Unavailable (5) and reads back with that
        /// description.
        /// </summary>
        [Description("Unavailable")] Annually = Unavailable,
        [Description("One-time")] Onetime = OneTime,
        [Description("One-time")] NoRepeat = OneTime,
    }
}
