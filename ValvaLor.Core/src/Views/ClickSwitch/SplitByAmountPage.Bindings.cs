/*
 * Builds a page that binds its own command and total properties, the account repeater, and the
 * save button to the view model once the XAML has loaded. The hardware back button is then routed
 * through the bound back command instead of default navigation.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using MvvmCross.ViewModels;

using ValvaLor.Core.ViewModels.ClickSwitch;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Models.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SplitByAmountPage : MvxContentPage<SplitByAmountViewModel>
	{
		public SplitByAmountPage ()
		{
			// Must run first, since Repeater and SaveButton are created here.
			InitializeComponent ();

            // The path is the name "BackCommand", resolved against the binding context.
            this.SetBinding(BackCommandProperty, nameof(BackCommand));
            this.SetBinding(HowItWorksCommandProperty, nameof(HowItWorksCommand));

            Repeater.SetBinding(Repeater.SelectedAccountsProperty, nameof(ViewModel.SelectedAccounts));

            SaveButton.SetBinding(StackLayout.IsVisibleProperty, new Binding(nameof(ViewModel.ContinueCommand), converter: new IsNotNullConverter()));
            SaveButton.SetBinding(StackLayout.BackgroundColorProperty, nameof(ViewModel.EnableContinueButton));

            this.SetBinding(SaveCommandProperty, nameof(ViewModel.SaveCommand));
            this.SetBinding(SplitTotalProperty, nameof(ViewModel.SplitTotal));
        }

        protected override bool OnBackButtonPressed()
        {
            if (BackCommand != null)
                BackCommand.Execute();

            // Returning true marks the press as handled, so the page is not popped automatically,
            // even when no command is bound.
            return true;
        }
    }
}
