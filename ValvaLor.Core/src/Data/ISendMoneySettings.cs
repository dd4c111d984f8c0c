namespace ValvaLor.Core.Data
{
    /// <summary>
    /// Holds only ids, names and amounts for a transfer, never whole account objects.
    /// </summary>
    public interface ISendMoneySettings
    {
        //these are FIS Account ids. Could have been entire objects but
        //they are too easily serializable into Json and stored on the
        //device. It would be a security issue.
        long SourceId { get; set; }
        string SourceName { get; set; }
        decimal SourceAccountBalance { get; set; }
        long DestinationId { get; set; }
        string DestinationName { get; set; }
        decimal Amount { get; set; }
        string Note { get; set; }
        bool HasNote { get; set; }
        decimal DailyLimit { get; set; }
    }
}
