/*
 * Supplies the verification page's constructor, which builds its XAML-declared layout for a page
 * typed to VerifyOtpViewModel.
 */
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Login;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace ValvaLor.Core.Views.Login
{
    public partial class VerifyOtpPage : MvxContentPage<VerifyOtpViewModel>
    {
        public VerifyOtpPage()
        {
            // Generated from the page's XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
