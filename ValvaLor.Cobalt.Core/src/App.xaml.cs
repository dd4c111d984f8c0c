/*
 * Code-behind for the Forms application class, whose constructor loads its compiled XAML markup.
 */
using MvvmCross;
using MvvmCross.Localization;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class App : ValvaLor.Core.AppFormsBase
	{
		public App()
		{
			InitializeComponent();
		}
	}
}
