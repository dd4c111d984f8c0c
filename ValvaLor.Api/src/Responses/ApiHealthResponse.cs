/*
 * Health check payload: the API's current version and maintenance flag, and for iOS and Android, a
 * current and minimum app version each, all held as strings.
 */
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
	public partial class ApiHealthResponse
		: ResponseBase, IResponseBase
	{
        public ApiHealth Api { get; set; }
		public ApiHealthMobileApp iOS { get; set; }
		public ApiHealthMobileApp Android { get; set; }
    }

	public partial class ApiHealth
	{
		public string CurrentVersion { get; set; }
		public bool DownForMaintenance { get; set; }
	}

	public partial class ApiHealthMobileApp
	{
		public string CurrentVersion { get; set; }
		public string MinVersion { get; set; }
	}
}
