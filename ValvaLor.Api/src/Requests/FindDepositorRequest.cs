/*
 * A depositor name to search for, near a latitude and longitude.
 */
namespace ValvaLor.Api.Requests
{
    public class FindDepositorRequest
    {
        public string DepositorName { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
