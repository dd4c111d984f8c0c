/*
 * Page code-behind that builds its compiled XAML layout when constructed and reports a modal
 * transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddPayeePage : IPageTransition
	{

		public AddPayeePage()
		{
			// Creates the XAML-defined elements, so it must run before any of them are used.
			InitializeComponent();
		}

		public TransitionType PageTransition => TransitionType.Modal;

	}
}
