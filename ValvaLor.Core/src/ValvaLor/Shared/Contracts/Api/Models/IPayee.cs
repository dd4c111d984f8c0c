using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Money;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What PayeeModel holds, as the screens read it.
    /// </summary>
    public interface IPayee
    {
        Address MailingAddress { get; set; }
        RecurringPayment RecurringPayment { get; set; }
    }
}
