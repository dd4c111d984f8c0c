/*
 * Xamarin.Forms page whose MvvmCross base class gives it a typed ContactInfoViewModel.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.Settings;

namespace ValvaLor.Core.Views.Settings
{
	public partial class ContactInfoPage : MvxContentPage<ContactInfoViewModel>
	{
		public ContactInfoPage ()
		{
			// Builds the controls declared in the paired XAML file.
			InitializeComponent ();
		}
	}
}
