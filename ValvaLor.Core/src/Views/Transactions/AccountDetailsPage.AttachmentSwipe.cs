/*
 * Reacts to a cell's item container reaching its extreme right by running the view model's
 * attachment command with that cell's transaction data.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.Transactions;
using FFImageLoading.Forms;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Extended;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountDetailsPage : IPageTransition
    {
		private void OnCellItemContainerExtremeRight(object sender, EventArgs e)
		{
			// Senders of any other type are ignored, and the BindingContext cast throws unless it
			// holds an AccountDetailsViewModel.
			if (sender is ServerTransactionCell cell)
			{
				((AccountDetailsViewModel)BindingContext).GetTransactionAttachmentCommand.Execute(cell.TransactionData);
			}
		}
	}
}
