/*
 * Code-behind for a XAML page typed to CloseHoldUpViewModel through the MvvmCross base page, with
 * its markup compiled at build time.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using System.Runtime.CompilerServices;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CloseHoldUpPage : MvxContentPage<CloseHoldUpViewModel>
    {
        public CloseHoldUpPage()
        {
            // Builds the controls declared in the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
	}
}
