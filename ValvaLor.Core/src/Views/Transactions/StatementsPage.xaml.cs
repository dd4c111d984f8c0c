/*
 * Code-behind for a tabbed content view typed with StatementsViewModel, whose XAML is compiled at
 * build time.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Transactions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StatementsPage : TabbedContentView<StatementsViewModel>
	{
		public StatementsPage()
		{
			// Builds the controls declared in the XAML, so any code that uses them must run after
			// this call.
			InitializeComponent();
		}
	}
}
