/*
 * Uses a single object for two direct deposit request contracts, updating a session and saving, so
 * the same instance can be passed to either. It holds the switch and step ids, the deposit
 * accounts and the depositor, along with person, mock, timestamp, app key, success and error-list
 * fields.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Shared.Contracts.Api.Requests;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using System.Collections.Generic;

namespace ValvaLor.Core.Models.ClickSwitch
{
	public class DirectDepositRequestModel : IDirectDepositUpdateSessionRequest, ISaveDirectDepositRequest
	{
		public int DirectDepositSwitchId { get; set; }

		public int DirectDepositStepId { get; set; }

		public IEnumerable<DepositAccount> DepositAccounts { get; set; }

		public Depositor Depositor { get; set; }

		public int PersonId {get;set;}

		public bool IsMock { get; set; }

		public string TimeStamp { get; set; }

		public string AppKey { get; set; }

		public bool Success { get; set; }

		public IEnumerable<ErrorInfo> ErrorList { get; set; }
	}
}
