/*
 * Flags that mark invalid address fields; City | Zipcode is 20, and None is 0.
 */
using System;

namespace ValvaLor.Core.Models
{
    [Flags]
    public enum ComplianceInvalidFieldIndicator
    {
        None = 0,
        AddressLine1 = 1,
        AddressLine2 = 1 << 1,
        City = 1 << 2,
        State = 1 << 3,
        Zipcode = 1 << 4,
        Country = 1 << 5
    }
}
