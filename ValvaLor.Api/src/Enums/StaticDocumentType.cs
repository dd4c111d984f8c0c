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
        // Other names the core uses for the members above, and the members it adds
        Deposit = 4,
        Disclosures = 5,
        Manual = UsefulDDADocument,
        TermsConditions = DDADocument,
        PromissoryNotes = LoanDocument,
    }
}
