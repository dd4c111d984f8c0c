/*
 * Code-behind for a page typed to ClickSwitchDollarSplitAmountViewModel, building its layout from
 * markup when constructed.
 */
namespace ValvaLor.Core.Views.ClickSwitch
{
	using MvvmCross.Forms.Views;

	using ValvaLor.Core.ViewModels.ClickSwitch;

	public partial class ClickSwitchDollarSplitAmountPage : MvxContentPage<ClickSwitchDollarSplitAmountViewModel>
	{
		public ClickSwitchDollarSplitAmountPage()
		{
			// Loads the markup-declared controls; named elements stay null until this call runs.
			this.InitializeComponent();
		}
	}
}
