namespace ValvaLor.Api.Requests.ClickSwitch
{
    public class CreateDepositRequest
    {
        /// <summary>
        /// The Click & Switch id sent synchronously in the login response.
        /// </summary>
        public long? TargetId { get; set; }
    }
}
