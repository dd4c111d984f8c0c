/*
 * List-cell data for a payee: type, icon, id, merchant account number, amount, display strings and
 * the Payee model. ItemState defaults to Completed, which shows the tick mark as checked.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Shared;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Cells.Payees
{
    public class PayeeDetailCellViewModel : NavCellViewModel
    {
        protected override string CaptureId { get { return string.Empty; } }

        public string PayeeType { get; set; }

        public string PayeeIcon { get; set; }

        public long PayeeId { get; set; }

        public string MerchantAccountNumber { get; set; }

        public decimal Amount { get; set; }

        public string PayeeNameDetail { get; set; }

        public string Value { get; set; }

        public string ValueDetail { get; set; }

        public Payee PayeeResponse { get; set; }

        /// <summary>
        /// Returns null instead of a task, so selecting this cell triggers no navigation from here.
        /// </summary>
        public override Task Navigate()
        {
            return null;
        }

        /// <summary>
        /// set tick mark to checked if set to complete
        /// </summary>
        public MenuItemState ItemState { get; set; } = MenuItemState.Completed;
    }
}
