/*
 * Code-behind for a Xamarin.Forms page typed by MvvmCross to SharedAccountsSelectionViewModel; its
 * only work is loading the layout declared in the paired XAML.
 */
using MvvmCross.Forms.Bindings;
using MvvmCross.ViewModels;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.SharedAccounts;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharedAccountsSelectionPage : MvxContentPage<SharedAccountsSelectionViewModel>
    {
        public SharedAccountsSelectionPage ()
        {
            // Builds the controls from the XAML, which the XamlCompilation attribute compiles at
            // build time.
            InitializeComponent();
        }
    }
}
