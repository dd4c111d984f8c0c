/*
 * Shows the feature-block view model as a popup page whose layout comes from compiled XAML.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FeatureBlockPage : PopupPage<ViewModels.Modals.FeatureBlockViewModel>
    {
        public FeatureBlockPage()
        {
            // Builds the controls declared in the XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
