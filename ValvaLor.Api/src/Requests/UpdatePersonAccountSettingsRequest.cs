/*
 * Reuses PersonAccountSettings unchanged, adding no members of its own.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Requests
{
    public class UpdatePersonAccountSettingsRequest : PersonAccountSettings { }
}
