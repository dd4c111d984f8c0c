/*
 * Ties a compiled XAML page to RepowerTourViewModel through MvvmCross and reports, through
 * IPageTransition, that it is always shown with a modal transition.
 */
using ValvaLor.Core.ViewModels.Repower;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Views.Repower
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RepowerTourPage : MvxContentPage<RepowerTourViewModel>, IPageTransition
    {
        public RepowerTourPage()
        {
            // Builds the compiled XAML tree; named elements stay null until this runs.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
