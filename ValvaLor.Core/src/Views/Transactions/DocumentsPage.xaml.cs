/*
 * Code-behind typing TabbedContentView with DocumentsViewModel; its only work is loading the
 * page's XAML.
 */
using MvvmCross.Forms.Presenters.Attributes;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.Transactions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
	public partial class DocumentsPage : TabbedContentView<DocumentsViewModel>
	{
		public DocumentsPage()
		{
			// Builds the XAML-declared controls; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
