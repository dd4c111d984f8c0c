/*
 * Turns a bool into status text when the request is built.
 */
namespace ValvaLor.Api.Requests
{
    public class UpdateCardStatusRequest
    {
        /// <summary>
        /// True gives "Active" and false gives "Deactivated"; there is no parameterless
        /// constructor.
        /// </summary>
        public UpdateCardStatusRequest(bool isActive)
        {
            if (isActive)
                CardStatusId = "Active";
            else
                CardStatusId = "Deactivated";
        }
        public string CardStatusId { get; set; }
    }
}
