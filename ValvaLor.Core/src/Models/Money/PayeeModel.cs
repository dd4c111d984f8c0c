/*
 * Extends PayeeBaseModel as an IPayee by adding a mailing address and a recurring payment.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Money
{
    public class PayeeModel : PayeeBaseModel, IPayee
    {
        public Address MailingAddress { get; set; }
        public RecurringPayment RecurringPayment { get; set; }
    }
}
