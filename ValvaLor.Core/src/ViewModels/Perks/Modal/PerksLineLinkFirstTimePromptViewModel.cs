/*
 * Prompts the user to link the currently active line. The heading embeds the last four digits of
 * that number, and LinkNumber opens the line-link web flow with the full number, then removes this
 * prompt's page.
 */
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using System;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerksLineLinkFirstTimePromptViewModel : BaseViewModel
    {
        private readonly IPerksModel _perksModel;
        protected override string CaptureId => string.Empty;
        public string TitleLabel => GetCallerMemberText();

        /// <summary>
        /// [^4..] keeps the last four characters, e.g. "1234567890" becomes "7890"; a value under
        /// four characters throws ArgumentOutOfRangeException.
        /// </summary>
        public string HeadingLabel => string.Format(GetCallerMemberText(), _perksModel.CurrentActiveMsisdn.Value[^4..]);

        public string LinkLineButton => GetCallerMemberText();

        public string CancelButton => GetCallerMemberText();


        public PerksLineLinkFirstTimePromptViewModel(IPerksModel perksModel)
        {
            _perksModel = perksModel;
        }

        IMvxCommand _linkNumber;
        public IMvxCommand LinkNumber => _linkNumber ?? (_linkNumber = new MvxCommand(async () =>
        {
            await NavigationService.Navigate<PerksLineLinkViewModel, string>(_perksModel.CurrentActiveMsisdn.Value);
            NavigationService.RemovePreviousPage(typeof(PerksLineLinkFirstTimePromptViewModel));
        }));
    }
}
