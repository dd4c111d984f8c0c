/*
 * Shows the signup page bound by MvvmCross to BankSecrecyActViewModel, with its layout from XAML.
 */
using ValvaLor.Core.ViewModels.Signup;
using MvvmCross.Forms.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Signup
{
    public partial class BankSecrecyActPage : MvxContentPage<BankSecrecyActViewModel>
    {
        public BankSecrecyActPage()
        {
            // Loads the XAML-declared controls, which must exist before any code uses them.
            InitializeComponent();
        }
    }
}
