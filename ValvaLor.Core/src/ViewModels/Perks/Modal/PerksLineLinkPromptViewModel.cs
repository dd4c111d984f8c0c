/*
 * Lets the user type a number to link. Every change to PhoneNumber recomputes LinkButtonEnabled,
 * and LinkNumber opens the line-link flow with the typed text before removing this prompt's page.
 */
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;
using System;
using System.ComponentModel;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerksLineLinkPromptViewModel : BaseViewModel
    {

        string _phoneNumber;
        bool _linkButtonEnabled;

        protected override string CaptureId => string.Empty;
        public PerksLineLinkPromptViewModel()
        {
            // Subscribing to its own PropertyChanged is what keeps the button state in step with
            // each PhoneNumber set.
            PropertyChanged += PerksLineLinkPromptViewModel_PropertyChanged;
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        public bool LinkButtonEnabled
        {
            get => _linkButtonEnabled;
            set => SetProperty(ref _linkButtonEnabled, value);
        }

        /// <summary>
        /// Enabled only at exactly ten characters: "1234567890" enables it, while "123-456-7890" is
        /// twelve characters and stays disabled, as does null.
        /// </summary>
        public void CheckPhoneNumberLength() => LinkButtonEnabled = !string.IsNullOrEmpty(PhoneNumber) && PhoneNumber.Length == 10;

        void PerksLineLinkPromptViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(PhoneNumber))
            {
                CheckPhoneNumberLength();
            }
        }

        IMvxCommand _linkNumber;
        public IMvxCommand LinkNumber => _linkNumber ?? (_linkNumber = new MvxCommand(async () =>
        {
            // Sends the typed text exactly as held in the field.
            await NavigationService.Navigate<PerksLineLinkViewModel, string>(_phoneNumber);
            NavigationService.RemovePreviousPage(typeof(PerksLineLinkPromptViewModel));
        }));
    }
}
