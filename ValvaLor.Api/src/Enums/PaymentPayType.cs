using System.ComponentModel;

namespace ValvaLor.Api.Enums
{
    public enum PaymentPayType
    {
        /// <summary>
        /// Same numbers as PaymentMethod. The Description holds the display label.
        /// </summary>
        [Description("Check")]
        Check = 0,
        [Description("Electronic")]
        Epay = 1,
        [Description("Email SMS")]
        EmailSms = 2,
        [Description("Unavailable")]
        Unavailable = 3,
        // Other names the core uses for the members above, and the members it adds
        [Description("Debit card")] PayByDebitCard = 4,
        [Description("Phone")] PayByPhone = 5,
    }
}
