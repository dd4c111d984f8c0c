/*
 * Holds one settable flag telling whether payments should be refreshed.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public interface IPaymentService
    {
        bool RefreshPayments { get; set; }
    }
}
