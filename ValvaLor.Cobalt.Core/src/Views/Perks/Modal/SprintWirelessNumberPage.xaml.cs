/*
 * Defines a page built from compiled XAML, tied through MvvmCross to
 * SprintWirelessNumberViewModel, that reports an up-down transition through IPageTransition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SprintWirelessNumberPage : MvxContentPage<SprintWirelessNumberViewModel>, IPageTransition
    {
        public SprintWirelessNumberPage()
        {
            // Loads the compiled XAML; named elements are unset until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Returns the same value for every instance of this page.
        /// </summary>
        public ValvaLor.Core.Helpers.TransitionType PageTransition => ValvaLor.Core.Helpers.TransitionType.UpDown;
    }
}
