/*
 * Static error screen with no commands or state. The personal information form navigates here when
 * the API answers with LoginStopShort.
 */
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Logging;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;

namespace ValvaLor.Core.ViewModels.ResetSecurityAnswers
{
	public class ErrorPersonalInformationIncorrectViewModel : BaseViewModel
	{
		public ErrorPersonalInformationIncorrectViewModel()
        {
        }

		protected override string CaptureId => string.Empty;

	}
}
