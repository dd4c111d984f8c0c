using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Requests
{
    public class SupportMessageRequest
    {
        /// <summary>
        /// Private, so callers outside this class cannot set it and default serializer settings
        /// leave it out.
        /// </summary>
        private string SupportMessage { get; set; }

        private string Category { get; set; }
    }
}
