/*
 * Tour tab view built on a base content view typed to EarnAPYViewModel.
 */
using Xamarin.Forms;
using MvvmCross.Commands;
using ValvaLor.Core.Controls;
using ValvaLor.Cobalt.Core.ViewModels.Tour;

namespace ValvaLor.Cobalt.Core.Views.Tour
{
	public partial class EarnAPYTab : BaseMvxContentView<EarnAPYViewModel>
	{
		public EarnAPYTab()
		{
			// Builds the controls declared in the paired XAML.
			InitializeComponent();
		}
	}
}
