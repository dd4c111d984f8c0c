/*
 * Plain data for one account in a money-transfer list: number, type, status and name, with no
 * behaviour.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.ViewModels.Shared;

namespace ValvaLor.Core.ViewModels.Cells.Money
{
    public class TransferMoneyCellViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public string AccountNumber { get; set; }

        public AccountType Type { get; set; }

        public AccountStatus Status { get; set; }

        public string Name { get; set; }
    }
}
