/*
 * Holds fixed lookup tables from two-letter postal codes to display names. States covers the fifty
 * states plus the District of Columbia, and Military holds the armed forces codes. The two are
 * kept apart, so a caller chooses whether to offer one or both. GetList builds a new list of the
 * state codes on every read, so callers can change their copy without touching the table.
 */
using System.Collections.Generic;
using System.Linq;

namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// The postal codes and names the address pickers offer: the states with the District of
    /// Columbia, and the military post codes.
    /// </summary>
    public static class StateDataSource
    {
        /// <summary>
        /// Each pair goes through Add, so a repeated key here would throw when the class is first
        /// used, and every member of the class would then fail.
        /// </summary>
        public static readonly Dictionary<string, string> States = new Dictionary<string, string>
        {
            { "AL", "Alabama" }, { "AK", "Alaska" }, { "AZ", "Arizona" }, { "AR", "Arkansas" }, { "CA", "California" },
            { "CO", "Colorado" }, { "CT", "Connecticut" }, { "DE", "Delaware" }, { "DC", "District of Columbia" },
            { "FL", "Florida" }, { "GA", "Georgia" }, { "HI", "Hawaii" }, { "ID", "Idaho" }, { "IL", "Illinois" },
            { "IN", "Indiana" }, { "IA", "Iowa" }, { "KS", "Kansas" }, { "KY", "Kentucky" }, { "LA", "Louisiana" },
            { "ME", "Maine" }, { "MD", "Maryland" }, { "MA", "Massachusetts" }, { "MI", "Michigan" }, { "MN", "Minnesota" },
            { "MS", "Mississippi" }, { "MO", "Missouri" }, { "MT", "Montana" }, { "NE", "Nebraska" }, { "NV", "Nevada" },
            { "NH", "New Hampshire" }, { "NJ", "New Jersey" }, { "NM", "New Mexico" }, { "NY", "New York" },
            { "NC", "North Carolina" }, { "ND", "North Dakota" }, { "OH", "Ohio" }, { "OK", "Oklahoma" }, { "OR", "Oregon" },
            { "PA", "Pennsylvania" }, { "RI", "Rhode Island" }, { "SC", "South Carolina" }, { "SD", "South Dakota" },
            { "TN", "Tennessee" }, { "TX", "Texas" }, { "UT", "Utah" }, { "VT", "Vermont" }, { "VA", "Virginia" },
            { "WA", "Washington" }, { "WV", "West Virginia" }, { "WI", "Wisconsin" }, { "WY", "Wyoming" }
        };

        /// <summary>
        /// GetList doesn't include these codes, so a caller that wants them reads this dictionary
        /// directly.
        /// </summary>
        public static readonly Dictionary<string, string> Military = new Dictionary<string, string>
        {
            { "AA", "Armed Forces Americas" }, { "AE", "Armed Forces Europe" }, { "AP", "Armed Forces Pacific" }
        };

        /// <summary>
        /// The state codes, in the order of States.
        /// </summary>
        public static IList<string> GetList => States.Keys.ToList();
    }
}
