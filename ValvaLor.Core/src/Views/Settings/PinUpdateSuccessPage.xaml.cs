/*
 * Code-behind for the compiled XAML page shown after a PIN update, typed to
 * PinUpdateSuccessViewModel through MvvmCross.
 */
using ValvaLor.Core.ViewModels.Settings;

using MvvmCross.Forms.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PinUpdateSuccessPage : MvxContentPage<PinUpdateSuccessViewModel>
    {
        public PinUpdateSuccessPage()
        {
            // Loads the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
