/*
 * Code-behind for a XAML resource dictionary; its constructor loads the markup-defined resources.
 */
using ValvaLor.Core.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
	public partial class ManagePaymentsStyles : ResourceDictionary
	{
		public ManagePaymentsStyles()
		{
			InitializeComponent();
		}
	}
}
