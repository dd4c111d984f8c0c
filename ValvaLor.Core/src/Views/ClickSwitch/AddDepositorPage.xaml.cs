/*
 * MvvmCross Forms page typed to AddDepositorViewModel; its constructor only loads the XAML layout.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class AddDepositorPage : MvxContentPage<AddDepositorViewModel>
	{
		public AddDepositorPage ()
		{
			// Builds the controls declared in the page's XAML.
			InitializeComponent ();
		}
	}
}
