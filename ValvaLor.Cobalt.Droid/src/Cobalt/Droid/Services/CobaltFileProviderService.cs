/*
 * Exposes a settable file provider authority, preset to this app's authority.
 */
using ValvaLor.Shared.Droid.Services;

namespace ValvaLor.Cobalt.Droid.Services
{
    public class CobaltFileProviderService : IFileProviderService
    {
        public string Authorities { get; set; } = "com.talvozo.money.fileprovider";
    }
}
