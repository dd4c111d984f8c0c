/*
 * A depositor search request made of a name plus a latitude and longitude. The two coordinates
 * default to 0 when unset.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models.ClickSwitch
{
	public class FindDepositorModel : IFindDepositorRequest
	{
		public string DepositorName { get; set; }

		public double Latitude { get; set; }

		public double Longitude { get; set; }
	}
}
