/*
 * Tour tab view built on a base content view typed to MoveMoneyViewModel.
 */
using Xamarin.Forms;
using MvvmCross.Commands;
using ValvaLor.Core.Controls;
using ValvaLor.Cobalt.Core.ViewModels.Tour;

namespace ValvaLor.Cobalt.Core.Views.Tour
{
	public partial class MoveMoneyTab : BaseMvxContentView<MoveMoneyViewModel>
	{
		public MoveMoneyTab()
		{
			// Builds the controls declared in the paired XAML.
			InitializeComponent();
		}
	}
}
