/*
 * Returns the client's settings as a collection of navigation cell view models.
 */
using ValvaLor.Core.ViewModels.Shared;
using System.Collections.Generic;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface ISettingsViewModelService
    {
        ICollection<NavCellViewModel> GetClientSettings();
    }
}
