/*
 * Xamarin.Forms page whose markup is compiled at build time, bound through MvvmCross to
 * AlmostSetViewModel.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlmostSetPage : MvxContentPage<AlmostSetViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the page's controls from its XAML; without it the page shows
        /// nothing.
        /// </summary>
        public AlmostSetPage() => InitializeComponent();
    }
}
