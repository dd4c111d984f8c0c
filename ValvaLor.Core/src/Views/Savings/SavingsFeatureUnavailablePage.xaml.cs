/*
 * Code-behind for a compiled-XAML MvvmCross page typed to SavingsFeatureUnavailableViewModel,
 * whose only work is loading its markup.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Savings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SavingsFeatureUnavailablePage : MvxContentPage<ViewModels.Savings.SavingsFeatureUnavailableViewModel>
	{
		public SavingsFeatureUnavailablePage()
		{
			// Builds the controls declared in the XAML; named elements stay null until this runs.
			InitializeComponent();
		}
	}
}
