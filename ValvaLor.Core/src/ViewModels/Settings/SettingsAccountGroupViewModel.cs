/*
 * Group view models are lists of NavCellViewModel items, and the settings account group adds Name
 * and Heading strings.
 */
using ValvaLor.Core.ViewModels.Shared;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SettingsAccountGroupViewModel : BaseGroupViewModel
    {
        public string Name { get; set; }

        public string Heading { get; set; }
    }

    public class BaseGroupViewModel : System.Collections.Generic.List<NavCellViewModel>
    {
    }
}
