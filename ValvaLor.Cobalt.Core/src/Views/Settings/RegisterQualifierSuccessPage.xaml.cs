/*
 * Xamarin.Forms page whose content is built from its paired XAML, typed by MvvmCross to
 * RegisterQualifierSuccessViewModel.
 */
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Cobalt.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;

namespace ValvaLor.Cobalt.Core.Views.Settings
{
    public partial class RegisterQualifierSuccessPage : MvxContentPage<RegisterQualifierSuccessViewModel>
    {
        public RegisterQualifierSuccessPage()
        {
            // Builds the controls declared in the XAML; without this call the page shows nothing.
            InitializeComponent();
        }
    }
}
