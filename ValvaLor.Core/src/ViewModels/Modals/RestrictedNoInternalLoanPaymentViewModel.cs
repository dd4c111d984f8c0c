namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// Tells the user a loan cannot be paid from an internal account; OK goes back.
    /// </summary>
    public class RestrictedNoInternalLoanPaymentViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;
    }
}
