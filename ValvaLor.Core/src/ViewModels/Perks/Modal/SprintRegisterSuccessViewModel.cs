/*
 * Shows registration success for a phone number. Prepare formats the description text with the
 * number passed through the XXX-XXX-XXXX mask, and on arrival the verify-code page is removed.
 */
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Settings;
using MvvmCross.Commands;
using System.Web;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class SprintRegisterSuccessViewModel : BaseViewModel<string>
    {
        protected override string CaptureId => string.Empty;

        private string _descriptionLabel;

        /// <summary>
        /// Set in Prepare, before the view binds, so the label is ready on first display; the
        /// localized text needs a {0} placeholder.
        /// </summary>
        public override void Prepare(string parameter) => DescriptionLabel = string.Format(GetText("DescriptionLabel"), MaskedBehavior.ApplyMask("XXX-XXX-XXXX", parameter));

        public override void ViewAppeared()
        {
            base.ViewAppeared();
        }

        public override void OnNavigated()
        {
            base.OnNavigated();
            NavigationService.RemovePreviousPage(typeof(SprintVerifyCodeViewModel));
        }

        public string DescriptionLabel
        {
            get => _descriptionLabel;
            set => SetProperty(ref _descriptionLabel, value);
        }
    }
}
