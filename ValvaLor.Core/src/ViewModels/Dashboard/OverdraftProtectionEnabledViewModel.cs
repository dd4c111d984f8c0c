/*
 * Backs a screen that has no properties or commands here; its constructor passes null dependencies
 * to the base view model.
 */
using ValvaLor.Core.Validations;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Navigation;
using MvvmCross.Commands;
using Acr.UserDialogs;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class OverdraftProtectionEnabledViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public OverdraftProtectionEnabledViewModel() : base(null, null, null, null, false)
        {
        }
    }
}
