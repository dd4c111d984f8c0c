/*
 * Carries updated contact details: a primary and an alternate email address, and a primary and a
 * secondary phone number.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Requests
{
    public class UpdateEmailPhoneRequest : IUpdateEmailPhoneRequest
    {
        public string PrimaryEmail { get; set; }
        public string AlternateEmail { get; set; }
        public string PrimaryPhoneNumber { get; set; }
        public string SecondaryPhoneNumber { get; set; }
    }
}
