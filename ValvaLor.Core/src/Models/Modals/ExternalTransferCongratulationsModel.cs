/*
 * Holds transfer details: source and destination accounts, amount and frequency. Those four go
 * through MvvmCross SetProperty, which raises a change notice only when the new value differs.
 * Page is a plain property with no notice.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models.Modals
{
    public class ExternalTransferCongratulationsModel : MvxNotifyPropertyChanged
    {
        private Account _source;
        private Account _destination;
        private decimal _amount;
        private Frequency _frequency;

        public Frequency Frequency
        {
            get => _frequency;
            set => SetProperty(ref _frequency, value);
        }

        public Account Source
        {
            get => _source; 
            set => SetProperty(ref _source, value);
        }

        public Account Destination
        {
            get => _destination; 
            set => SetProperty(ref _destination, value);
        }

        public decimal Amount
        {
            get => _amount; 
            set => SetProperty(ref _amount, value);
        }

        public Pages Page { get; set; }
    }
}
