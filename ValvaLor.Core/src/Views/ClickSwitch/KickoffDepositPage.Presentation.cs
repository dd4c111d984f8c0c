/*
 * Declares a page bound to KickoffDepositViewModel, which MvvmCross presents as a content page,
 * with its XAML compiled at build time.
 */
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.ClickSwitch;
using Xamarin.CommunityToolkit.UI.Views.Options;


namespace ValvaLor.Core.Views.ClickSwitch
{
    [MvxContentPagePresentation()]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KickoffDepositPage : MvxContentPage<KickoffDepositViewModel>
    {
        public KickoffDepositPage()
        {
            // Builds the controls declared in the page's XAML, so it must run before any code uses
            // them.
            InitializeComponent();
        }
    }
}
