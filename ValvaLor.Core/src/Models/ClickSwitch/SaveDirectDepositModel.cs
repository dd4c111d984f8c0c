/*
 * Holds the data for saving a direct deposit switch: the switch and step ids, the target accounts
 * and the depositor, alongside the request fields shared with the other switch models.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Shared.Contracts.Api.Requests;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;

namespace ValvaLor.Core.Models.ClickSwitch
{
	/// <summary>
	/// Save request for a direct deposit switch with the same fields as DirectDepositRequestModel.
	/// </summary>
	public class SaveDirectDepositModel : ISaveDirectDepositRequest
	{
		/// <summary>
		/// ErrorList and Success hold the outcome of the save.
		/// </summary>
		public IEnumerable<ErrorInfo> ErrorList { get; set; }

		public bool Success { get; set; }

		public int PersonId { get; set; }

		public bool IsMock { get; set; }

		public string TimeStamp { get; set; }

		public string AppKey { get; set; }

		public int DirectDepositSwitchId { get; set; }

		public int DirectDepositStepId { get; set; }

		/// <summary>
		/// Several deposit accounts can go with the single Depositor below.
		/// </summary>
		public IEnumerable<DepositAccount> DepositAccounts { get; set; }

		public Depositor Depositor { get; set; }
	}
}
