namespace ValvaLor.Api.Models
{
    /// <summary>
    /// An ISO country: its name and three-letter code.
    /// </summary>
    public class CountryCode
    {
        public string CountryName { get; set; }

        public string Alpha3Code { get; set; }
    }
}
