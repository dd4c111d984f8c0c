namespace ValvaLor.Core.Helpers
{
    /// <summary>
    /// Page types whose number is also the id of the terms document (Config.Documents) they show.
    /// </summary>
    public enum FunctionalLoggingPageType
    {
        perksAPYTerms = 2,
        perksGYBTerms = 4
    }
}
