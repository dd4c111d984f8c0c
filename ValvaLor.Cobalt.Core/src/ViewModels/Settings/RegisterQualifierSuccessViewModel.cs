/*
 * Shows a success message with the number passed as the navigation parameter, masked as
 * XXX-XXX-XXXX. When the page appears, the MyTalvoZoID page is removed from the navigation
 * history.
 */
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels;
using MvvmCross.Commands;

namespace ValvaLor.Cobalt.Core.ViewModels.Settings
{
    public class RegisterQualifierSuccessViewModel : BaseViewModel<string>
    {
        string _descriptionLabel;

        protected override string CaptureId => string.Empty;

        public override void Prepare(string parameter)
        {
            // Prepare runs before the view binds, so the label is ready when the page is first
            // shown.
            DescriptionLabel = string.Format(this.GetText("DescriptionLabel"), MaskedBehavior.ApplyMask("XXX-XXX-XXXX", parameter));
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            NavigationService.RemovePreviousPage(typeof(MyTalvoZoIDViewModel));
        }

        public string DescriptionLabel
        {
            get => _descriptionLabel;
            set => SetProperty(ref _descriptionLabel, value);
        }
    }
}
