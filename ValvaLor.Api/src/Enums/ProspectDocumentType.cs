namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// The underlying type is short, so values must fit in 16 bits.
    /// </summary>
    public enum ProspectDocumentType : short
    {
        LoanPromissoryNote = 1, //This is used from prospect API endpoiont
        PaidLoanPromissoryNote = 2, //This is used from prospect API endpoiont
    }
}
