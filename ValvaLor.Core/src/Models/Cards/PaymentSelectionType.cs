/*
 * These flags combine; AutoPay | DebitCard is 5, and no member is 0.
 */
using System;

namespace ValvaLor.Core.Models.Cards
{
    [Flags]
    public enum PaymentSelectionType
    {
        AutoPay = 1 << 0,
        Checking = 1 << 1,
        DebitCard = 1 << 2,
        OneTimePayments = 1 << 3
    }
}
