namespace ValvaLor.Api.Requests
{
    /// <summary>
    /// Opens a check deposit batch; it carries no fields of its own.
    /// </summary>
    public class StartBatchRequest
    {
    }
}
