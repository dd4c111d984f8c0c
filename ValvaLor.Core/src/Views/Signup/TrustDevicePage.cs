/*
 * Declares a Xamarin.Forms page that MvvmCross pairs with TrustDeviceViewModel; its constructor
 * only builds the page layout.
 */
using Xamarin.Forms;
using ValvaLor.Core.ViewModels.Signup;
using MvvmCross.Forms.Views;
using MvvmCross.Forms.Bindings;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Views.Signup
{
	public partial class TrustDevicePage : MvxContentPage<TrustDeviceViewModel>
    {
        public TrustDevicePage ()
        {
            // Creates the controls defined in the page's XAML markup.
            InitializeComponent ();
        }
    }
}
