/*
 * Extends PayeeBaseModel with a mailing address and a recurring payment record.
 */
namespace ValvaLor.Api.Models
{
    public class Payee : PayeeBaseModel
    {
        //Added for bill pay
        public Address MailingAddress { get; set; }

        public RecurringPayment RecurringPayment { get; set; }
    }
}
