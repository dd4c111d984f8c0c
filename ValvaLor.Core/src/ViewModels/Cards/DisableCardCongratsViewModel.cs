/*
 * Has no properties or commands of its own. DisableCardConfirmationViewModel navigates to it after
 * a card is disabled.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class DisableCardCongratsViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public DisableCardCongratsViewModel() : base(null,null, null, null, false)
        {
            
        }
    }
}
