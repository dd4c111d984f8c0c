namespace ValvaLor.Api.Enums
{
    public enum FaqDataType
    {
        /// <summary>
        /// GeneralFaq is 0, which is also the default.
        /// </summary>
        GeneralFaq = 0,
        DirectDepositFaq = 1
    }
}
