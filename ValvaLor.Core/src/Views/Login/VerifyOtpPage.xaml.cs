/*
 * Code-behind for a Xamarin.Forms page whose MvvmCross view model type is VerifyOtpViewModel; the
 * constructor does nothing beyond loading the page's XAML.
 */
using MvvmCross;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Services;
using ValvaLor.Core.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.Login;

namespace ValvaLor.Core.Views.Login
{
    public partial class VerifyOtpPage : MvxContentPage<VerifyOtpViewModel>
    {
        public VerifyOtpPage()
        {
            // Builds the controls declared in the page's XAML, so code must not touch named
            // elements before this call.
            InitializeComponent ();
        }

    }
}
