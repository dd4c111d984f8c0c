/*
 * Wires the account details page's XAML controls to its view model after the markup loads, binding
 * taps to commands and labels, the perks list, the progress bar and an alert dot to view model
 * properties. Values that need reshaping pass through a small converter that wraps a lambda and
 * only converts one way.
 */
using System;
using System.Globalization;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
    [XamlFilePath("Views/Transactions/AccountDetailsPage.xaml")]
    public partial class AccountDetailsPage : MvxContentPage<AccountDetailsViewModel>, IPageTransition
    {
        public AccountDetailsPage()
        {
            // Must run before any SetBinding call, because the named controls are created here
            // from the XAML.
            InitializeComponent();
            
            // Set up various bindings to viewmodel
            GotYourBackTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, nameof(AccountDetailsViewModel.GotYourBackCommand));
            APYDetailsTapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, nameof(AccountDetailsViewModel.APYDetailsCommand));
            
            TCForTheBestYouLabel.SetBinding(Label.TextProperty, nameof(AccountDetailsViewModel.TermsAndConditionsLabel));
            GotYourBackBenefitsLabel.SetBinding(Label.TextProperty, nameof(AccountDetailsViewModel.GotYourBackDetailsLabel));

            PerksCollectionView.SetBinding(CollectionView.ItemsSourceProperty, nameof(AccountDetailsViewModel.Perks));

            // Anything that is not an APYPerkStatus, including null, gives null text, so the label
            // shows nothing.
            APYStatusLabelOrange.SetBinding(Label.TextProperty, nameof(AccountDetailsViewModel.APYStatus),
                converter: new DelegateConverter(value => (value as APYPerkStatus?)?.ToViewModelStringValue()));

            // A date of 5 March gives "By 03/05", with the slash replaced by the current culture's
            // date separator.
            EndDateForStatusLabelOrange.SetBinding(Label.TextProperty, nameof(AccountDetailsViewModel.CurrentPeriodEndDate),
                converter: new DelegateConverter(value => value is DateTime date ? $"By {date.ToString("MM/dd")}" : null));

            // A count of 1 gives "1 transaction" and 3 gives "3 transactions"; a non-int value
            // leaves the label empty.
            MoreCardTransactionsNeededLabel.SetBinding(Label.TextProperty, nameof(AccountDetailsViewModel.QualifyingCardTransactionsRemaining),
                converter: new DelegateConverter(value => value is int count ? $"{count} transaction{(count > 1 ? "s" : "")}" : null));
            
            // Progress counts up as swipes are made: 0 swipes gives 0.0, 3 gives 0.75, 4 gives 1.0.
            // A non-int value shows an empty bar.
            MoreCardTransactionsProgressBar.SetBinding(ProgressBar.ProgressProperty, nameof(AccountDetailsViewModel.QualifyingSwipes),
                converter: new DelegateConverter(value => value is int swipes ? swipes / 4.0 : 0.0));

            // The dot shows only for BenefitsNotMet; any other status, or null, hides it.
            BenefitsActionRequiredDotImage.SetBinding(VisualElement.IsVisibleProperty, nameof(AccountDetailsViewModel.PerkQualifierStatus),
                converter: new DelegateConverter(value => value is PerkQualifierStatus status && status == PerkQualifierStatus.BenefitsNotMet));
        }

        /// <summary>
        /// Adapts a lambda to IValueConverter so each binding above can state its conversion
        /// inline.
        /// </summary>
        private sealed class DelegateConverter : IValueConverter
        {
            private readonly Func<object, object> _convert;

            public DelegateConverter(Func<object, object> convert)
            {
                _convert = convert;
            }

            /// <summary>
            /// The target type, parameter and culture are ignored; the result depends only on the
            /// value.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return _convert(value);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // Throws, so this converter suits only bindings that never push values back to the
                // view model.
                throw new NotSupportedException();
            }
        }
    }
}
