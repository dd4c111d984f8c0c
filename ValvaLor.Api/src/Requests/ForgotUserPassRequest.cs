/*
 * User login and the last four digits of a tax id.
 */
namespace ValvaLor.Api.Requests
{
    public class ForgotUserPassRequest 
    {
        public string UserLogin { get; set; }

        public string TaxIdLastFour { get; set; }
    }
}
