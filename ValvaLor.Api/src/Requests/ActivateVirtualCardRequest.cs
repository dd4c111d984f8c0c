/*
 * Carries only the PIN for activating a virtual card, with no CVV.
 */
namespace ValvaLor.Api.Requests
{
    public class ActivateVirtualCardRequest
    {
        public string Pin { get; set; }
    }
}
