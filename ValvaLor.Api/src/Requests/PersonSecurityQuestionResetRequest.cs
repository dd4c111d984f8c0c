/*
 * Last name, zip code, last four of SSN and date of birth, all as strings.
 */
namespace ValvaLor.Api.Requests
{
    public class PersonSecurityQuestionResetRequest
    {
        public string LastName { get; set; }

        public string ZipCode { get; set; }

        public string SSNLast4 { get; set; }

        public string DOB { get; set; }
    }
}
