/*
 * Reports the device as always connected, whatever the real network state.
 */
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Mocks.Service
{
    public class ConnectivityMock : IConnectivity
    {
        public bool IsConnected => true;
    }
}
