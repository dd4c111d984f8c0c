/*
 * Builds the page's whole interface in code: a scrolling vertical stack of command buttons and
 * copy items. Each control is wired to the view model only through binding paths. These paths
 * resolve against the binding context that the child views inherit from the page.
 */
using System;

using ValvaLor.Core.Controls;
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
            // The layout is built before any view model is attached; because the bindings use
            // string paths, they take effect whenever the binding context is set later.
            BuildLayout();
        }

        private void BuildLayout()
        {
            // The order of the children below is the top-to-bottom order on screen; the ScrollView
            // lets the stack scroll when it is taller than the page.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        CreateCommandButton("Back", nameof(MoveMoneyP2PTransferViewModel.BackCommand)),
                        CreateCopyItem("Copy routing number", nameof(MoveMoneyP2PTransferViewModel.RoutingNumber), nameof(MoveMoneyP2PTransferViewModel.CopyRoutingLogText)),
                        CreateCopyItem("Copy account number", nameof(MoveMoneyP2PTransferViewModel.AccountNumber), nameof(MoveMoneyP2PTransferViewModel.CopyAccountLogText)),
                        CreateCommandButton("My cards", nameof(MoveMoneyP2PTransferViewModel.NavigateToMyCardsCommand)),
                        CreateCommandButton("Cash App", nameof(MoveMoneyP2PTransferViewModel.OpenCashAppCommand)),
                        CreateCommandButton("PayPal", nameof(MoveMoneyP2PTransferViewModel.OpenPayPalCommand)),
                        CreateCommandButton("Venmo", nameof(MoveMoneyP2PTransferViewModel.OpenVenmoCommand))
                    }
                }
            };
        }

        /// <summary>
        /// It is static because it touches no instance state; the nameof paths keep the binding
        /// strings in step with renamed view model members.
        /// </summary>
        private static View CreateCommandButton(string text, string commandPath)
        {
            var button = new Button { Text = text };
            button.SetBinding(Button.CommandProperty, commandPath);
            return button;
        }

        /// <summary>
        /// The CopyText control shows the number at valuePath and copies it on tap, then hands the
        /// log text at logTextPath to the view model's CopyPerformed.
        /// </summary>
        private View CreateCopyItem(string text, string valuePath, string logTextPath)
        {
            var label = new Label { Text = text };
            var copyText = new CopyText();
            copyText.SetBinding(CopyText.CopiableTextProperty, valuePath);
            // Every copy item binds the same CopyPerformed member, so the per-item log text sent
            // as CopyPerformedData is what tells the routing copy from the account copy.
            copyText.SetBinding(CopyText.CopyPerformedProperty, nameof(MoveMoneyP2PTransferViewModel.CopyPerformed));
            copyText.SetBinding(CopyText.CopyPerformedDataProperty, logTextPath);
            // The label and the control are wrapped in one nested stack so each item fills a
            // single slot in the page's Children list.
            return new StackLayout { Children = { label, copyText } };
        }
    }
}
