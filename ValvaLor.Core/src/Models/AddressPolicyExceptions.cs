/*
 * Lists address policy outcomes with matching Description text, None being 0.
 */
using System.ComponentModel;

namespace ValvaLor.Core.Models
{
    /// <summary>
    /// Values double from 1 to 128, so each has its own bit; PoBox | CMRA gives 5.
    /// </summary>
    public enum AddressPolicyExceptions
    {
        [Description("None")]
        None = 0,
        [Description("PoBox")]
        PoBox = 1,
        [Description("Commercial")]
        Commercial = 1 << 1,
        [Description("CMRA")]
        CMRA = 1 << 2,
        [Description("Territory")]
        Territory = 1 << 3,
        [Description("International")]
        International = 1 << 4,
        [Description("Unknown")]
        Unknown = 1 << 5,
        [Description("NotFound")]
        NotFound = 1 << 6,
        [Description("Residential")]
        Residential = 1 << 7,
    }
}
