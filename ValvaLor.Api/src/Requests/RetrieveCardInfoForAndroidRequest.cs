/*
 * Names the card by id whose info is fetched.
 */
namespace ValvaLor.Api.Requests
{
    public class RetrieveCardInfoForAndroidRequest
    {
        public long CardId { get; set; }
    }
}
