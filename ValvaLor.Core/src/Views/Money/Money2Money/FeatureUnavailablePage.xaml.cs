/*
 * Xamarin.Forms page with compiled XAML, which MvvmCross pairs with FeatureUnavailableViewModel
 * through the generic base class.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureUnavailablePage : MvxContentPage<FeatureUnavailableViewModel>
    {
        public FeatureUnavailablePage()
        {
            // Builds the page from its XAML; controls declared there stay null until this runs.
            this.InitializeComponent();
        }
    }
}
