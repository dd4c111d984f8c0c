namespace ValvaLor.Api.Enums
{
    public enum StaticDocumentType
    {
        /// <summary>
        /// Notices is -1 and GlobalDocument is 0.
        /// </summary>
        Notices = -1,
        GlobalDocument = 0,
        DDADocument = 1,
        UsefulDDADocument = 2,
        LoanDocument = 3,
    }
}
