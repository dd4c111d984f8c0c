/*
 * Holds one account's share of a split for data binding. SplitAmount, IsLocked, ShouldShowError
 * and MaxSliderValue raise PropertyChanged through OnPropertyChanged whenever they are set. The
 * other properties are plain auto-properties that raise nothing.
 */
using ValvaLor.Api.Models.ClickSwitch;
using Refit;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaLor.Core.Models.ClickSwitch
{
    public class SplitAccountModel : INotifyPropertyChanged
    {
        private decimal? _splitAmount;
        private bool _isLocked;
        private bool _shouldShowError;
        private double _maxSliderValue;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setting this does not raise PropertyChanged, so bound views are not told when it is
        /// replaced later.
        /// </summary>
        public DepositAccount SelectedAccount { get; set; }

        public decimal? SplitAmount
        {
            get => _splitAmount;
            // Raises the event even when the new value equals the old one.
            set
            {
                _splitAmount = value;
                OnPropertyChanged();
            }
        }

        public string DisplayName { get; set; }

        public bool IsLocked
        {
            get => _isLocked;
            set
            {
                _isLocked = value;
                OnPropertyChanged();
            }
        }

        public bool IsMerchantChargeAccount { get; set; }

        public bool ShouldShowError
        {
            get => _shouldShowError;
            set
            {
                _shouldShowError = value;
                OnPropertyChanged();
            }
        }

        public double MaxSliderValue
        {
            get => _maxSliderValue;
            set
            {
                _maxSliderValue = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// CallerMemberName supplies the calling setter's name, so the IsLocked setter raises with
        /// "IsLocked". The null-conditional call skips raising when nothing is subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
