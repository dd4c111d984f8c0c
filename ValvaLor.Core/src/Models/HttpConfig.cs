/*
 * Implements IHttpConfig. It exposes the IApiConfig, a debug flag copied from Config at
 * construction and the app version from IDeviceInfo. It also offers resource text lookups through
 * the MvvmCross text provider and a throttled connectivity check.
 */
using System;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Shared.Contracts.Services;
using MvvmCross.Localization;
using MvvmCross.Logging;

namespace ValvaLor.Core.Models
{
    public class HttpConfig : IHttpConfig
    {
        private readonly IMvxTextProvider _textProvider;
        private readonly IConnectivity _connectivity;
        private readonly IMvxLog _log;
        private readonly IDeviceInfo _device;

        public HttpConfig(
            IApiConfig apiConfig,
            IMvxTextProvider textProvider,
            IConnectivity connectivity,
            IMvxLog log,
            IDeviceInfo device,
            Config config)
        {
            Api = apiConfig;
            _textProvider = textProvider;
            _connectivity = connectivity;
            _log = log;
            _device = device;

            DebugMode = config.ValvaLor.Api.DebugMode;
        }

        public IApiConfig Api { get; set; }

        public bool DebugMode
        {
            get;
            set;
        }

        public string AppVersion => _device.AppVersion;

        public string GetResourceText(string name, string key) => _textProvider.GetText(name, key);

        private DateTime _lastConnectionCheck;
        private bool _isConnected;
        private readonly object _connectedLock = new object();

        /// <summary>
        /// Queries IConnectivity at most once per 5000 ms and returns the cached answer in between.
        /// The first call always queries, because _lastConnectionCheck starts at DateTime.MinValue.
        /// For example, a query at 0 s is reused for a call at 3 s, and a call at 6 s queries
        /// again. The lock keeps the read and the timestamp update together across threads.
        /// </summary>
        public bool IsConnected()
        {
            lock (_connectedLock)
            {
                if (DateTime.UtcNow.Subtract(_lastConnectionCheck).TotalMilliseconds > 5000)
                {
                    _isConnected = _connectivity.IsConnected;
                    _lastConnectionCheck = DateTime.UtcNow;
                }

                return _isConnected;
            }
        }

        public void Log(string message, Exception exception = null)
        {
            if (exception != null)
            {
            }
        }
    }
}
