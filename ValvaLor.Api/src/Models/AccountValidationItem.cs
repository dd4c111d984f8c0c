/*
 * Result fields of an account validation, all as text, including status and institution name.
 */
namespace ValvaLor.Api.Models
{
    public class AccountValidationItem
    {
        public string Status { get; set; }

        public string InstitutionName { get; set; }

        public string AccountName { get; set; }

        public string AccountType { get; set; }
    }
}
