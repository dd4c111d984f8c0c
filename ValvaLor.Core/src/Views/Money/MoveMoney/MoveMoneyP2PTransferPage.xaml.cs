/*
 * MvvmCross Forms page typed to MoveMoneyP2PTransferViewModel, with its layout defined in the
 * companion XAML markup.
 */
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Money.MoveMoney
{
    public partial class MoveMoneyP2PTransferPage : MvxContentPage<MoveMoneyP2PTransferViewModel>
    {
        /// <summary>
        /// InitializeComponent is generated from the XAML and builds the controls that the page
        /// declares.
        /// </summary>
        public MoveMoneyP2PTransferPage() => InitializeComponent();
    }
}
