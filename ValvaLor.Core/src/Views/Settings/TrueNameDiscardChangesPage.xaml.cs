/*
 * A XAML-compiled MvvmCross page for the discard-changes view model that reports, through
 * IPageTransition, a modal transition.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrueNameDiscardChangesPage : MvxContentPage<ViewModels.Settings.TrueNameDiscardChangesViewModel>, Interfaces.Extensions.IPageTransition
    {
        public TrueNameDiscardChangesPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }

        public Helpers.TransitionType PageTransition 
        { 
            get
            {
                // The same value for every instance.
                return Helpers.TransitionType.Modal;
            }
        }
    }
}
