/*
 * Adds success, message, hub code and error fields to ResponseBase for the responses that derive
 * from RdcResponseBase.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Responses
{
    public class RdcResponseBase : ResponseBase
    {
        public string MessageText { get; set; }
        public bool IsSuccess { get; set; }
        public string ResponseCode { get; set; }
        public string LocalizedMessage { get; set; }
        public string ErrorText { get; set; }
        public RdcMessageCode HubCode { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorContentKey { get; set; }

        /// <summary>
        /// Parses ErrorCode as an int; null, empty or non-numeric text yields 0, so "12" gives 12
        /// and "E12" gives 0.
        /// </summary>
        public int GetErrorCode()
        {
            var code = 0;
            int.TryParse(ErrorCode, out code);
            return code;
        }
    }
}
