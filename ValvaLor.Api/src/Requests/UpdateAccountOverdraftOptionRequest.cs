/*
 * Turns overdraft protection on or off for an account of a given type.
 */
namespace ValvaLor.Api.Requests
{
    public class UpdateAccountOverdraftOptionRequest
    {
        public long AccountId { get; set; }

        public int AccountTypeId { get; set; }

        public bool OverdraftProtection { get; set; }
    }
}
