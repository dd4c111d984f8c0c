/*
 * A latitude and longitude pair held as decimal values, with no check on their range.
 */
namespace ValvaLor.Core.Models.Repower
{
    public class Location
    {
        public decimal Latitude { get; set; }
        public decimal Longitude { get; set; }
    }
}
