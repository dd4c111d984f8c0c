namespace ValvaLor.Api.Enums
{
    public enum PaymentMethod
    {
        /// <summary>
        /// Same numbers as PaymentPayType.
        /// </summary>
        Check = 0,
        Epay = 1,
        EmailSms = 2,
        Unavailable = 3,
        // Other names the core uses for the members above, and the members it adds
        BillPay = 4,
    }
}
