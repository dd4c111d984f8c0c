/*
 * Applies one settings object to the person account with this id.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class UpdateCCESettingsRequest
    {
        public long PersonAccountID { get; set; }

        public CCESetSettings Settings { get; set; }
    }
}
