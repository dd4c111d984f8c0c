/*
 * Wires the cards page's controls to its view model. The flip view shows the card data, and the
 * Google Pay and Samsung Pay image buttons share the wallet activation command. Each button's
 * visibility and height come from the whole view model through a converter, so a wallet that is
 * already set up hides its button and collapses it to zero height. Each button's image is picked
 * from the card data using the theme's dark mode flag. The nested converter classes hold this
 * logic, and all bindings on the set take effect together when it is applied, before the base
 * page's own bindings.
 */
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using ValvaLor.Core.Models.Cards;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxContentPagePresentation(WrapInNavigationPage = true, NoHistory = true, Animated = true, Dismissible = false)]
    public partial class CardsPage : MvxContentPage<CardsViewModel>, IPageTransition
    {

        protected override void CreateBinding()
        {
            // The set is typed to this page and CardsViewModel, so each To expression below is
            // checked against the view model's members.
            var set = this.CreateBindingSet<CardsPage, CardsViewModel>();
            
            set.Bind(FlipView)
                .For(p => p.BindItems())
                .To(vm => vm.CardsData);

            set.Bind(ActivateWalletGooglePayImageButton)
                .For(nameof(ActivateWalletGooglePayImageButton.Command))
                .To(vm => vm.ActivateWalletCommand);

            // Binding to vm itself hands the converter the whole view model rather than one
            // property, so it can read CardsData even when CardsData is null.
            set.Bind(ActivateWalletGooglePayImageButton)
                .For(nameof(ActivateWalletGooglePayImageButton.IsVisible))
                .To(vm => vm)
                .WithConversion<GooglePayVisibilityValueConverter>();

            set.Bind(ActivateWalletGooglePayImageButton)
                .For(nameof(ActivateWalletGooglePayImageButton.HeightRequest))
                .To(vm => vm)
                .WithConversion<GooglePayButtonHeightValueConverter>();

            // Source is bound to CardsData, so this converter works on CardsDisplayData instead of
            // the view model.
            set.Bind(ActivateWalletGooglePayImageButton)
               .For(nameof(ActivateWalletGooglePayImageButton.Source))
               .To(vm => vm.CardsData)
               .WithConversion<GooglePayButtonSvgColorValueConverter>();

            // Both wallet buttons run the same ActivateWalletCommand; only their visibility,
            // height and image differ.
            set.Bind(ActivateWalletSamsungPayImageButton)
                .For(nameof(ActivateWalletSamsungPayImageButton.Command))
                .To(vm => vm.ActivateWalletCommand);

            set.Bind(ActivateWalletSamsungPayImageButton)
                .For(nameof(ActivateWalletSamsungPayImageButton.IsVisible))
                .To(vm => vm)
                .WithConversion<SamsungPayVisibilityValueConverter>();

            set.Bind(ActivateWalletSamsungPayImageButton)
                .For(nameof(ActivateWalletSamsungPayImageButton.HeightRequest))
                .To(vm => vm)
                .WithConversion<SamsungPayButtonHeightValueConverter>();

            set.Bind(ActivateWalletSamsungPayImageButton)
               .For(nameof(ActivateWalletSamsungPayImageButton.Source))
               .To(vm => vm.CardsData)
               .WithConversion<SamsungPayButtonSvgColorValueConverter>();

            // The bindings declared on the set take effect only when Apply is called.
            set.Apply();
            
            base.CreateBinding();
        }



        private class GooglePayVisibilityValueConverter : BaseValueConverter<bool, CardsViewModel>
        {
            protected override CardsViewModel CreateT(object o)
            {
                return o as CardsViewModel;
            }

            protected override bool GetOrCreateR(object o, CardsViewModel a)
            {
                // The ! applies to the nullable value before ?? does. A null CardsData gives null
                // and then true, so the button shows. GooglePayProvisioned true gives false and
                // hides it, and false gives true.
                return !a.CardsData?.GooglePayProvisioned ?? true;
            }
        }

        private class GooglePayButtonHeightValueConverter : BaseValueConverter<double, CardsViewModel>
        {
            protected override CardsViewModel CreateT(object o)
            {
                return o as CardsViewModel;
            }

            protected override double GetOrCreateR(object o, CardsViewModel a)
            {
                // Mirrors the visibility rule: 0 when provisioned so the hidden button takes no
                // space, and 48 otherwise, including when CardsData is null.
                return a.CardsData != null && a.CardsData.GooglePayProvisioned ? 0 : 48;
            }
        }

        private class GooglePayButtonSvgColorValueConverter : BaseValueConverter<string, CardsDisplayData>
        {
            protected override CardsDisplayData CreateT(object o)
            {
                return o as CardsDisplayData;
            }

            protected override string GetOrCreateR(object o, CardsDisplayData a)
            {
                // The Light-named image is chosen when dark mode is active, and the Dark-named one
                // otherwise.
                return a.CardPageThemeHelper.IsDarkModeActive
                    ? "resource://ValvaLor.Core.Resources.Images.GooglePayLight.svg"
                    : "resource://ValvaLor.Core.Resources.Images.GooglePayDark.svg";
            }
        }

        private class SamsungPayVisibilityValueConverter : BaseValueConverter<bool, CardsViewModel>
        {
            protected override CardsViewModel CreateT(object o)
            {
                return o as CardsViewModel;
            }

            protected override bool GetOrCreateR(object o, CardsViewModel a)
            {
                // Same null handling as the Google Pay rule, keyed on SamsungPayAdded, so missing
                // card data leaves the button visible.
                return !a.CardsData?.SamsungPayAdded ?? true;
            }
        }

        private class SamsungPayButtonHeightValueConverter : BaseValueConverter<double, CardsViewModel>
        {
            protected override CardsViewModel CreateT(object o)
            {
                return o as CardsViewModel;
            }

            protected override double GetOrCreateR(object o, CardsViewModel a)
            {
                // Collapses to 0 only when SamsungPayAdded is true and keeps 48 when CardsData is
                // null, in step with the visibility converter.
                return a.CardsData != null && a.CardsData.SamsungPayAdded ? 0 : 48;
            }
        }

        private class SamsungPayButtonSvgColorValueConverter : BaseValueConverter<string, CardsDisplayData>
        {
            protected override CardsDisplayData CreateT(object o)
            {
                return o as CardsDisplayData;
            }

            protected override string GetOrCreateR(object o, CardsDisplayData a)
            {
                return a.CardPageThemeHelper.IsDarkModeActive
                    ? "resource://ValvaLor.Core.Resources.Images.SamsungPayIconLight.svg"
                    : "resource://ValvaLor.Core.Resources.Images.SamsungPayIconDark.svg";
            }
        }

        /// <summary>
        /// Passes the string through unchanged.
        /// </summary>
        private class FingerPrintImageSourceBinding : BaseValueConverter<string, string>
        {
            protected override string GetOrCreateR(object o, string a)
            {
                return a;
            }
        }

        private class FingerPrintColorSourceBinding : BaseValueConverter<Color, string>
        {
            /// <summary>
            /// A plain unboxing cast, so an object that is not a Color throws InvalidCastException.
            /// </summary>
            protected override Color CastCall(object o)
            {
                return (Color)o;
            }
            protected override Color GetOrCreateR(object o, string a)
            {
                // Only a string equal to WhiteFingerPrintImage gives white; any other string gives
                // black.
                return a == CardPageThemeHelper.WhiteFingerPrintImage ? Color.White : Color.Black;
            }
        }
    }
}
