/*
 * Displays a PDFViewModel in an MvvmCross Forms content page whose XAML is compiled at build time.
 */
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ClickSwitchPDFPage : MvxContentPage<PDFViewModel>
	{
		public ClickSwitchPDFPage()
		{
			// Builds the XAML-defined layout; named elements stay null until this call runs.
			InitializeComponent();
		}
	}
}
