/*
 * Xamarin.Forms page bound through MvvmCross to WelcomeViewModel, whose constructor only loads its
 * compile-time-processed XAML.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Api;
using ValvaLor.Core.ViewModels.Login;


namespace ValvaLor.Cobalt.Core.Views.Login
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WelcomePage : MvxContentPage<WelcomeViewModel>
	{
		public WelcomePage()
		{
			// Creates the controls declared in the XAML.
			InitializeComponent();
		}
	}
}
