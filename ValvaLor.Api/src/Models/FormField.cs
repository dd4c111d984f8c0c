namespace ValvaLor.Api.Models
{
    /// <summary>
    /// One labelled field of a PDF form.
    /// </summary>
    public class FormField
    {
        public string Label { get; set; }

        public string Value { get; set; }
    }
}
