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
        Unavailable = 3
    }
}
