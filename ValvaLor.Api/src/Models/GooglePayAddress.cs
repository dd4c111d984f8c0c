namespace ValvaLor.Api.Models
{
    /// <summary>
    /// The card's billing address in the form the Google Pay push provisioning asks for.
    /// </summary>
    public class GooglePayAddress
    {
        public string Line1 { get; set; }

        public string Line2 { get; set; }

        public string City { get; set; }

        public string CountrySubdivision { get; set; }

        public string PostalCode { get; set; }

        public string CountryCode { get; set; }
    }
}
