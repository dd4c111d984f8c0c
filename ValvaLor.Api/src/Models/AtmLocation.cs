/*
 * Plain data for one ATM: a long id, name, street, city, state and zip strings, decimal latitude,
 * longitude and distance, and an IsFree flag; there is no logic or validation.
 */
namespace ValvaLor.Api.Models
{
    public class AtmLocation
    {
        public long Id { get; set; }

        public string Name { get; set; }

        public string AddressLine1 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

        public decimal Latitude { get; set; }

        public decimal Longitude { get; set; }

        public decimal Distance { get; set; }

        public bool IsFree { get; set; }
    }
}
