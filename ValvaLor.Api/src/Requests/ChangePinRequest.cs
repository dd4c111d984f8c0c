/*
 * Carries the current PIN and the replacement PIN as strings.
 */
namespace ValvaLor.Api.Requests
{
    public class ChangePinRequest
    {
        public string Pin { get; set; }
        public string NewPin { get; set; }
    }
}
