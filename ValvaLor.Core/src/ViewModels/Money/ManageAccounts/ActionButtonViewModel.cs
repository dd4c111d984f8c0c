namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    /// <summary>
    /// An action button of the external account details screen.
    /// </summary>
    public class ActionButtonViewModel
    {
    }
}
