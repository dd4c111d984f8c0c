using System;
namespace ValvaLor.Core.Models
{
    /// <summary>
    /// Values run from 1 to 10. No member is 0, so default(CustomPinType) matches none of them.
    /// </summary>
    [Flags]
    public enum CustomPinType
    {
        /// <summary>
        /// Old style static pin.
        /// </summary>
        CashStatic = 1,
        /// <summary>
        /// Old style active pin.
        /// </summary>
        CashActive = 2,
        /// <summary>
        /// New atm static pin.
        /// </summary>
        AtmStatic = 3,
        /// <summary>
        /// New atm active pin.
        /// </summary>
        AtmActive = 4,
        /// <summary>
        /// User entered pin.
        /// </summary>
        User = 5,
        // The pins CustomMapRenderer draws in its own way
        Selected = 6,
        SelectedAbsolute = 7,
        Recommended = 8,
        RecommendedAbsolute = 9,
        Atm = 10
    }
}
