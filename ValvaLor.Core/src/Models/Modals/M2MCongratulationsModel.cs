/*
 * Holds a destination name and amount; each setter uses MvvmCross SetProperty, which notifies
 * bindings only when the value changes.
 */
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models.Modals
{
    public class M2MCongratulationsModel : MvxNotifyPropertyChanged
    {
        private string _destination;
        private decimal _amount;

        public string Destination
        {
            get => _destination;
            set => SetProperty(ref _destination, value);
        }

        public decimal Amount
        {
            get => _amount;
            set => SetProperty(ref _amount, value);
        }
    }
}
