namespace ValvaLor.Api.Enums
{
    public enum AddressComplianceDetailInputType
    {
        /// <summary>
        /// 0 does not match any address kind.
        /// </summary>
        Unknown = 0, //Error on backend side
        Mailing = 1,
        Physical = 2,
        Both = 3
    }
}
