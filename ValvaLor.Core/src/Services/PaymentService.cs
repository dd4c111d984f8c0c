/*
 * Holds one flag telling whether payments should be refreshed.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Services
{
    public class PaymentService : IPaymentService
    {
        public bool RefreshPayments { get; set; }
    }
}
