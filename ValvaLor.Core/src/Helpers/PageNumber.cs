namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Ids of the documents in Config.Documents that ShowPDF opens; the terms and conditions are document 2.
    /// </summary>
    public enum PageNumber
    {
        TermsAndCondition = 2,
    }
}
