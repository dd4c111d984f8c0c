/*
 * Xamarin.Forms page typed by MvvmCross to SharedAccountsNextStepsApprovedViewModel, whose layout
 * comes from XAML compiled at build time.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SharedAccountsNextStepsApprovedPage : MvxContentPage<SharedAccountsNextStepsApprovedViewModel>
    {
        public SharedAccountsNextStepsApprovedPage()
        {
            // Builds the XAML-declared controls; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
