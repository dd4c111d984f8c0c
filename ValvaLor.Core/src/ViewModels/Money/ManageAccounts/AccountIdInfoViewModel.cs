namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    /// <summary>
    /// Modal that explains where to find the account number at a payee; it only closes.
    /// </summary>
    public class AccountIdInfoViewModel : BaseViewModel
    {
        protected override string CaptureId => "managePayees.accountIdInfo";
    }
}
