/*
 * Address and coordinates, with latitude and longitude held as strings.
 */
namespace ValvaLor.Api.Requests
{
    public class RepowerLocationsRequest
    {
        public string address { get; set; }
        public string lat { get; set; }
        public string lon { get; set; }
    }
}
