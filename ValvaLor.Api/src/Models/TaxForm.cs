/*
 * One tax form for display: a link, the year as text, an enum form type, and viewed and
 * acknowledged flags.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class TaxForm
    {
        public string DocumentLink { get; set; }
        public string Year { get; set; }
        public TaxFormType FormType { get; set; }
        public bool Viewed { get; set; }
        public bool Acknowledged { get; set; }
    }
}
