/*
 * Setting id with nullable push and email switches, so either can be left unset.
 */
namespace ValvaLor.Api.Requests
{
    public class UpdateCCEGeneralSettingsRequest
    {
        public string Id { get; set; }

        public bool? PushEnabled { get; set; }

        public bool? EmailEnabled { get; set; }
    }
}
