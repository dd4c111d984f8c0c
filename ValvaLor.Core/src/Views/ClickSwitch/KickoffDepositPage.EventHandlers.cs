/*
 * Handles taps on a deposit page. It checks the entered amount, slides between the entry content
 * and the confirmation content, and submits through either the view model or NoAccountCommand,
 * depending on IsDoNotHaveBankAccountTapped. ShowConfirm sets ViewModel.IsConfirming, and
 * OnContinueTapped reads that flag right after calling it.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Plugin.Settings.Abstractions;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlFilePath("Views/ClickSwitch/KickoffDepositPage.xaml")]
    public partial class KickoffDepositPage : MvxContentPage<KickoffDepositViewModel>
    {
        public KickoffDepositPage()
        {
            InitializeComponent();
        }

        void OnTermsAndConditionsTapped(object obj, EventArgs e) =>
            NavigationCommand.Toggle(this, ContentStack2, TAndCCheckBox.IsChecked);

        void OnDoNotHaveBankAccountTapped(object obj, EventArgs e)
        {
            // NoAccountCommand.Toggle runs only while IsDoNotHaveBankAccountTapped is false; both
            // stack toggles then run in every case.
            if (!IsDoNotHaveBankAccountTapped) NoAccountCommand.Toggle(this);

            NavigationCommand.Toggle(this, ConfirmStack, IsDoNotHaveBankAccountTapped);
            NavigationCommand.Toggle(this, AccountStack, IsDoNotHaveBankAccountTapped);
                
        }

        /// <summary>
        /// Contains no await, so it finishes before returning, even though OnContinueTapped does
        /// not await it.
        /// </summary>
        async Task ShowConfirm()
        {

            // A blank amount shows AmountLabel and sets the entry's top margin to 0; otherwise the
            // label hides and the margin becomes 10.
            if (string.IsNullOrWhiteSpace(ViewModel.AmountText))
            {
                AmountLabel.IsVisible = true;

                var margin = AmountEntry.Margin;
                margin.Top = 0;
                AmountEntry.Margin = margin;
            }
            else
            {
                AmountLabel.IsVisible = false;

                var margin = AmountEntry.Margin;
                margin.Top = 10;
                AmountEntry.Margin = margin;
            }

            // Confirming needs a parsable positive number: "12.5" gives true, while "0", "-3" or
            // "abc" give false.
            ViewModel.IsConfirming = (!string.IsNullOrWhiteSpace(ViewModel.AmountText) &&
                double.TryParse(ViewModel.AmountText, out var result) && result > 0.0);
        }

        async void OnContinueTapped(object o, EventArgs e)
        {
            ShowConfirm();

            if ( ViewModel.IsConfirming)
            {
                // The confirmation content is moved into view and the main content is shifted one
                // page width left, then the two crossfade.
                ConfirmContent.TranslationX = 0;
                Content.TranslationX = -Width;

                ContinueBottomButton.IsVisible = true;
                ContinueButton.IsEnabled = false;

                await Task.WhenAll(ConfirmContent.FadeTo(1), Content.FadeTo(0));
            }



            else
            {
                ContinueBottomButton.IsVisible = false;
                ContinueButton.IsEnabled = true;

                // Reverses the slide by pushing the confirmation content one width right.
                ConfirmContent.TranslationX = Width;
                Content.TranslationX = 0;

                await Task.WhenAll(Content.FadeTo(1), ConfirmContent.FadeTo(0));
            }
        }

        async void OnConfirmTapped(object o, EventArgs e)
        {
            NavigationCommand.Toggle(this, GlobalActivityIndicator);
            if (IsDoNotHaveBankAccountTapped)
            {
                await NoAccountCommand.SubmitAsync(this);
                // The activity indicator is toggled back after submitting but before ShowAsync
                // runs.
                NavigationCommand.Toggle(this, GlobalActivityIndicator);
                await NoAccountCommand.ShowAsync(this);
            }
            else
            {
                var result = await ViewModel.SubmitAsync();

                // Toggled back before branching, so both the go-back and the toast outcomes follow
                // the toggle.
                NavigationCommand.Toggle(this, GlobalActivityIndicator);

                if (result)
                    await NavigationCommand.GoBackAsync(this);
                else
                    await NavigationCommand.ToastAsync(this);
            }
        }
    }
}
