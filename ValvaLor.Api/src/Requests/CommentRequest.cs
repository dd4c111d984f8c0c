/*
 * A support message aimed at the case with this number.
 */
namespace ValvaLor.Api.Requests
{
    public class CommentRequest
    {
        public string CaseNumber { get; set; }

        public string SupportMessage { get; set; }
    }
}
