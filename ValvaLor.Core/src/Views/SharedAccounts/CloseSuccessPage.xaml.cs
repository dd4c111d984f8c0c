/*
 * Code-behind for an MvvmCross content page whose layout comes from XAML compiled at build time,
 * typed to CloseSuccessViewModel.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CloseSuccessPage : MvxContentPage<CloseSuccessViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the XAML-defined controls; without this call the page would
        /// be empty.
        /// </summary>
        public CloseSuccessPage() => InitializeComponent();
    }
}
