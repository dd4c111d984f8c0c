namespace ValvaLor.Core.Models
{
    /// <summary>
    /// Ids of the documents in Config.Documents that ShowPDF opens; Local_2 is the terms and
    /// conditions document (id 2) that the transfer screens show.
    /// </summary>
    public static class PdfSource
    {
        public const int Local_2 = 2;
    }
}
