/*
 * Plain data for a reload location: int id, names and category, an address with city and int zip,
 * state as raw text, name and code, country name and code, and double coordinates and distance.
 */
namespace ValvaLor.Api.Models
{
    /// <summary>
    /// A cash reload location; Distance is in DistanceUnit.
    /// </summary>
    public class RepowerLocation
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Category { get; set; }

        public string LocationName { get; set; }

        public string AddressLine1 { get; set; }

        public string City { get; set; }

        public int ZipCode { get; set; }

        public string State { get; set; }

        public string StateName { get; set; }

        public string StateCode { get; set; }

        public string CountryName { get; set; }

        public string CountryCode { get; set; }

        /// <summary>
        /// Coordinates are double here, unlike the decimal ones on AtmLocation.
        /// </summary>
        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double Distance { get; set; }

        public string DistanceUnit { get; set; }
    }
}
