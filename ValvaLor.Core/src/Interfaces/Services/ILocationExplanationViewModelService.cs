/*
 * Declares one asynchronous navigation to the Repower screen for a given locator type.
 */
using ValvaLor.Core.ViewModels.Repower;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface ILocationExplanationViewModelService
    {
        Task NavigateToRepower(RepowerLocatorType type);
    }
}
