using System;

using ValvaLor.Core.ViewModels.MoveMoney;

using MvvmCross.Forms.Views;

using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.MoveMoney
{
    /// <summary>
    /// Move money p2p transfer page.
    /// </summary>
    public partial class MoveMoneyP2PTransferPage : MvxContentPage<MoveMoneyP2PTransferViewModel>
    {
        /// <summary>
        /// Instantiates a <see cref="MoveMoneyP2PTransferPage"/> object.
        /// </summary>
        public MoveMoneyP2PTransferPage()
        {
            BuildLayout();
        }

        private void BuildLayout()
        {
            // The scroll view keeps all seven rows reachable on short screens.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        CreateCommandButton("Back", nameof(MoveMoneyP2PTransferViewModel.BackCommand)),
                        CreateCopyItem("Copy routing number", viewModel => viewModel.CopyRoutingLogText),
                        CreateCopyItem("Copy account number", viewModel => viewModel.CopyAccountLogText),
                        CreateCommandButton("My cards", nameof(MoveMoneyP2PTransferViewModel.NavigateToMyCardsCommand)),
                        CreateCommandButton("Cash App", nameof(MoveMoneyP2PTransferViewModel.OpenCashAppCommand)),
                        CreateCommandButton("PayPal", nameof(MoveMoneyP2PTransferViewModel.OpenPayPalCommand)),
                        CreateCommandButton("Venmo", nameof(MoveMoneyP2PTransferViewModel.OpenVenmoCommand))
                    }
                }
            };
        }

        private static View CreateCommandButton(string text, string commandPath)
        {
            var button = new Button { Text = text };
            // Binds by path against the binding context, so a renamed or missing command leaves
            // the button silently inert rather than failing at build.
            button.SetBinding(Button.CommandProperty, commandPath);
            return button;
        }

        /// <summary>
        /// The selector picks which log text goes with the copy; it runs only on tap, against the
        /// current view model.
        /// </summary>
        private View CreateCopyItem(string text, Func<MoveMoneyP2PTransferViewModel, string> logText)
        {
            var label = new Label { Text = text };
            label.GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(async () =>
                {
                    // Reads ViewModel once into a local so the null check and the call use the
                    // same instance, even if the binding context changes while the tap runs.
                    var viewModel = ViewModel;
                    // A tap before the view model is set, or with no CopyPerformed handler, does
                    // nothing instead of throwing.
                    if (viewModel?.CopyPerformed != null)
                        await viewModel.CopyPerformed(logText(viewModel));
                })
            });
            return label;
        }
    }
}
