/*
 * Code-behind for a login page whose XAML is compiled at build time; the MvvmCross base class ties
 * the page to LoginViewModel.
 */
using MvvmCross.Forms.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AppEffects = ValvaLor.Core.Effects.AttachedProperties;
using ValvaLor.Core.ViewModels.Login;
using Xamarin.CommunityToolkit.Effects;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : MvxContentPage<LoginViewModel>
    {
        public LoginPage()
        {
            // Builds the elements declared in XAML, which stay null until this runs.
            InitializeComponent();
        }
    }
}
