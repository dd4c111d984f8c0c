/*
 * Has no properties or commands of its own. It only overrides CaptureId and passes null arguments
 * and false to the base constructor.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class EnableCardCongratsViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public EnableCardCongratsViewModel() : base(null, null, null ,null , false)
        {

        }
    }
}
