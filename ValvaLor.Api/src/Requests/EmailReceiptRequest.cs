/*
 * Carries an email address for a receipt request.
 */
namespace ValvaLor.Api.Requests
{
    public class EmailReceiptRequest
    {
        public string Email { get; set; }
    }
}
