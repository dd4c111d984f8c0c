/*
 * Code-behind for an MvvmCross Xamarin.Forms page bound to ClosePrimaryAccountWarningViewModel,
 * which reports a Modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClosePrimaryAccountWarningPage : MvxContentPage<ClosePrimaryAccountWarningViewModel>, IPageTransition
    {
        public ClosePrimaryAccountWarningPage()
        {
            // Loads the XAML compiled at build time; the page's named elements stay null until
            // this runs.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
