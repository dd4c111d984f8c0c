/*
 * Holds the data for creating a new direct deposit depositor. That data is a name, phone, place
 * id, website, three address lines, city, state, zip and country codes, all as unchecked strings.
 * It also carries the same PersonId, IsMock, TimeStamp, AppKey, Success and ErrorList fields that
 * DirectDepositRequestModel has.
 */
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using System.Collections.Generic;

namespace ValvaLor.Core.Models.ClickSwitch
{
	public class DirectDepositorModel : IDirectDepositCreateNewDepositorRequest
	{
		public string Name { get; set; }

		public string PhoneNumber { get; set; }

		public string PlaceId { get; set; }

		public string WebsiteUrl { get; set; }

		public string AddressLine1 { get; set; }

		public string AddressLine2 { get; set; }

		public string AddressLine3 { get; set; }

		public string CityName { get; set; }

		public string StateCode { get; set; }

		public string ZipCode { get; set; }

		public string CountryCode { get; set; }

		public int PersonId { get; set; }

		public bool IsMock {get;set;}

		public string TimeStamp {get;set;}

		public string AppKey {get;set;}

		public bool Success {get;set;}

		public IEnumerable<ErrorInfo> ErrorList {get;set;}
	}
}
