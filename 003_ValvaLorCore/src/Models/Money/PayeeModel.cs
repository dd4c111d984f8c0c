using ValvaLor.Shared.Api.Models;
using ValvaLor.Shared.Contracts.Api.Models;

namespace ValvaLor.Core.Models.Money
{
    /// <summary>
    /// Payee with mailing address and an optional recurring payment on top of the base payee.
    /// </summary>
    public class PayeeModel : PayeeBaseModel, IPayee
    {
        public IAddress MailingAddress { get; set; }
        public IRecurringPayment RecurringPayment { get; set; }
    }
}
