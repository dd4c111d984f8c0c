using System;

namespace ValvaLor.Core.ViewModels.Login
{
    /// <summary>
    /// Shown when a sign-in finds the account still being opened; the user can only go back.
    /// </summary>
    public class StillCreatingAccountViewModel : BaseViewModel
    {
        protected override string CaptureId => String.Empty;
    }
}
