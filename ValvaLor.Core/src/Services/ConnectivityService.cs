/*
 * Reports the device as connected when Xamarin.Essentials sees full or constrained internet
 * access, and as not connected at every other access level.
 */
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Essentials;

namespace ValvaLor.Core.Services
{
    public class ConnectivityService : IConnectivity
    {
        public bool IsConnected => Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.Internet
                                   || Xamarin.Essentials.Connectivity.NetworkAccess == NetworkAccess.ConstrainedInternet;
    }
}
