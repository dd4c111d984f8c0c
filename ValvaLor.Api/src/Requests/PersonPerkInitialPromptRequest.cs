/*
 * Nullable flag, so a caller may leave IsAddingMoney unset.
 */
namespace ValvaLor.Api.Requests
{
    public class PersonPerkInitialPromptRequest
    {
        public bool? IsAddingMoney { get; set; }
    }
}
