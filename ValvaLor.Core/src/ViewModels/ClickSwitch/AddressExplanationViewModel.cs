/*
 * Adds nothing to BaseViewModel except an empty capture id, so the screen relies entirely on base
 * behaviour.
 */
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class AddressExplanationViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public AddressExplanationViewModel() : base()
        {
        }
    }
}
