namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Pages whose number is the id of the document (Config.Documents) they show.
    /// </summary>
    public enum PageNumber
    {
        TermsAndCondition = 2
    }
}
