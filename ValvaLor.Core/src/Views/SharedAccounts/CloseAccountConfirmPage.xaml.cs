/*
 * Shows a XAML page tied to CloseAccountConfirmViewModel through MvvmCross, with the XAML compiled
 * at build time instead of parsed at runtime.
 */
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CloseAccountConfirmPage : MvxContentPage<CloseAccountConfirmViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the page's XAML, so they exist only
        /// after this call.
        /// </summary>
        public CloseAccountConfirmPage() => InitializeComponent();
    }
}
