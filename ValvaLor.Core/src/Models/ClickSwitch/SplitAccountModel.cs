/*
 * Bindable row for one deposit account in a split list. The constructor builds a display name from
 * the account name and the last four characters of a zero-padded number. IsSelected clears the
 * split amount, SplitAmount notifies only on a real change, and SetFirstLast derives the first and
 * last flags from the row's place in a list. Other setters store and raise OnPropertyChanged with
 * the caller's name.
 */
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Utils;
using Xamarin.Forms;

namespace ValvaLor.Core.Models.ClickSwitch
{
    public class SplitAccountModel : BindableObject
    {
        private bool _isSelected;
        private int _order;
        private bool _isNotLast;
        private bool _isNotFirst;
        private decimal? _splitAmount;
        private bool _isLocked;
        private bool _shouldShowError;

        public static string FormattedDisplayName(DepositAccount selectedAccount, string accountNumber)
        {
            // Takes the last four characters of accountNumber, so it needs at least four; the
            // output of FormattedAccountNumber guarantees that. Example: Savings with 123456789
            // gives Savings - #6789.
            return selectedAccount.AccountName + " - #" + accountNumber.Substring(accountNumber.Length - 4);
        }

        public static string FormattedAccountNumber(DepositAccount selectedAccount)
        {
            // Pads on the left to at least four characters and turns a null number into 0000;
            // longer numbers pass through unchanged. Example: 12 becomes 0012.
            return (selectedAccount.AccountNumber ?? "0").PadLeft(4, '0');
        }
        
        public SplitAccountModel(DepositAccount selectedAccount)
        {
            SelectedAccount = selectedAccount;

            var accountNumber = FormattedAccountNumber(selectedAccount);
            
            DisplayName = FormattedDisplayName(selectedAccount, accountNumber);

            IsLocked = false;
        }

        private string _displayName = string.Empty;
        public string DisplayName
        {
            get => _displayName;
            set
            {
                _displayName = value;
                OnPropertyChanged();
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;

                // Selecting a row clears any amount it held; deselecting keeps the amount.
                if (_isSelected)
                {
                    SplitAmount = null;
                }
                
                OnPropertyChanged();
            }
        }

        public int Order
        {
            get => _order;
            set
            {
                _order = value;
                OnPropertyChanged();
            }
        }

        public bool IsNotLast
        {
            get => _isNotLast;
            private set
            {
                _isNotLast = value;
                OnPropertyChanged();
            }
        }

        public bool IsNotFirst
        {
            get => _isNotFirst;
            private set
            {
                _isNotFirst = value;
                OnPropertyChanged();
            }
        }

        public DepositAccount SelectedAccount { get; set; }

        public decimal? SplitAmount
        {
            get => _splitAmount;
            set
            {
                // Stores and notifies only when MathUtils.IsNotSameAs returns true for the old and
                // new amounts, so a set it judges equal changes nothing.
                if (MathUtils.IsNotSameAs(_splitAmount, value))
                {
                    _splitAmount = value;
                    OnPropertyChanged();
                }
            }
        }

        public bool IsLocked
        {
            get => _isLocked;
            set
            {
                _isLocked = value;
                OnPropertyChanged();
            }
        }

        public bool ShouldShowError
        {
            get => _shouldShowError;
            set
            {
                _shouldShowError = value;
                OnPropertyChanged();
            }
        }

        private double _maxSliderValue = 99;

        /// <summary>
        /// IsNotFirst and IsNotLast have private setters, so this is the only way to update them;
        /// call it again whenever the list's order or length changes.
        /// </summary>
        public void SetFirstLast(IList list)
        {
            IsNotFirst = !ListUtils.IsAtTheTopfTheList(this, list);
            IsNotLast = !ListUtils.IsLast(this, list);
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
    }
}
