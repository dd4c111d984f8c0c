using System.Collections.Generic;
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Shared.Contracts.Api.Requests;

namespace ValvaLor.Core.Models.ClickSwitch
{
	/// <summary>
	/// Save request for a direct deposit switch with the same fields as DirectDepositRequestModel.
	/// </summary>
	public class SaveDirectDepositModel : ISaveDirectDepositRequest
	{
		public IEnumerable<IErrorInfo> ErrorList { get; set; }

		public bool Success { get; set; }

		public int PersonId { get; set; }

		public bool IsMock { get; set; }

		public string TimeStamp { get; set; }

		public string AppKey { get; set; }

		public int DirectDepositSwitchId { get; set; }

		public int DirectDepositStepId { get; set; }

		public IEnumerable<IDepositAccount> DepositAccounts { get; set; }

		public IDepositor Depositor { get; set; }
	}
}
