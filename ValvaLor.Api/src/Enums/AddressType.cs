/*
 * Address kinds that start at 1, so an unset value of 0 matches no member.
 */
namespace ValvaLor.Api.Enums
{
    public enum AddressType
    {
        Physical = 1,
        Mailing = 2
    }
}
