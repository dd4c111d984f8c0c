/*
 * Code-behind for an MvvmCross Xamarin.Forms page typed to PerkRegistrationViewModel, with its
 * XAML compiled at build time.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Perks;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerkRegistrationPage : MvxContentPage<PerkRegistrationViewModel>
    {
        public PerkRegistrationPage()
        {
            // Builds the page's elements from its XAML; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
