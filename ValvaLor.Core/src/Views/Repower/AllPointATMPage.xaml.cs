/*
 * Code-behind for a compiled XAML page bound to AllPointATMViewModel through MvvmCross, which
 * reports a modal transition via IPageTransition.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Repower;

namespace ValvaLor.Core.Views.Repower
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AllPointATMPage : MvxContentPage<AllPointATMViewModel>, IPageTransition
    {
        public AllPointATMPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value, so this page always reports a modal transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
