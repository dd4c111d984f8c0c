/*
 * Code and message describing a failed login.
 */
namespace ValvaLor.Core.Models
{
    public class LoginErrorInfo
    {
        public string Code { get; set; }
        public string Message { get; set; }
    }
}
