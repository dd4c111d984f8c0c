/*
 * Response carrying only a single Success flag beyond the base fields.
 */
namespace ValvaLor.Api.Responses
{
    public class BooleanResponse : ResponseBase, IResponseBase
    {
        public bool Success { get; set; }
    }
}
