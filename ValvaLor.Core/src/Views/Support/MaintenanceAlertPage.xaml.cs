/*
 * Code-behind for a maintenance alert page bound to MaintenanceAlertViewModel through MvvmCross,
 * which asks for a fade transition via IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaintenanceAlertPage : MvxContentPage<MaintenanceAlertViewModel>, IPageTransition
    {
        public MaintenanceAlertPage()
        {
            // Builds the layout declared in the compiled XAML.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Fade;
    }
}
