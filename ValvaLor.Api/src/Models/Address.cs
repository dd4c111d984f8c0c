namespace ValvaLor.Api.Models
{
    public class Address
    {
        public int AddressTypeId { get; set; }

        public string ZipCode { get; set; }

        public string StateCode { get; set; }

        public string CityName { get; set; }

        public string Street { get; set; }

        public string CityStateZip
        {
            get; set;
        }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        /// <summary>
        /// Yields an empty string for a null or empty AddressLine2 and a single newline otherwise.
        /// </summary>
        private string AddressLine2NewLine => string.IsNullOrEmpty(AddressLine2) ? "" : "\n";

        /// <summary>
        /// The display text joins the lines with newlines; the line break after AddressLine2 is
        /// added only when it is non-empty, so a missing second line leaves no blank line. Example:
        /// "1 Main St", "", "Reno", "NV", "89501" gives "1 Main St\nReno, NV 89501".
        /// </summary>
        public string DisplayAddress => AddressLine1 + "\n" + AddressLine2 + AddressLine2NewLine + CityName + ", " + StateCode + " " + ZipCode;

        public string CoreXRef { get; set; }
    }
}
