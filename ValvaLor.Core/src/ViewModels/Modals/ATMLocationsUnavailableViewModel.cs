/*
 * Holds the description string passed to Prepare and exposes it read-only as DescriptionText for
 * the modal to show.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class ATMLocationsUnavailableViewModel : BaseViewModel<string>
    {
        private string _description;
        protected override string CaptureId { get; } = string.Empty;

        public string DescriptionText => _description;

        public override void Prepare(string description)
        {
            _description = description;
        }
    }
}
