using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Requests
{
    public class SupportCommentRequest
    {
        /// <summary>
        /// Private, so callers outside this class cannot set it and default serializer settings
        /// leave it out.
        /// </summary>
        private string CaseNumber { get; set; }

        private string SupportMessage { get; set; }
    }
}
