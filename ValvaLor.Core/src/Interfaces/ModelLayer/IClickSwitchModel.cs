/*
 * Combines IClickSwitchService with IBaseModel and adds SetDepositAccountInternalTypes for a
 * DirectDeposit and captureId.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models.ClickSwitch;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    public interface IClickSwitchModel : IBaseModel, IClickSwitchService
    {
        Task<bool> SetDepositAccountInternalTypes(DirectDeposit directDeposit, string captureId);
    }
}
