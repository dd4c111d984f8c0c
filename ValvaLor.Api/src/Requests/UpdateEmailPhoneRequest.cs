/*
 * Primary email and primary phone number to update.
 */
namespace ValvaLor.Api.Requests
{
    public class UpdateEmailPhoneRequest
    {
        public string PrimaryEmail { get; set; }

        public string PrimaryPhoneNumber { get; set; }
    }
}
