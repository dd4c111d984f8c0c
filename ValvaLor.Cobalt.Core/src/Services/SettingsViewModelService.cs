/*
 * Supplies the settings menu entries. The list is built lazily on first access and is then reused
 * for the life of the service.
 */
using System.Collections.Generic;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Localization;
using ValvaLor.Cobalt.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Settings;

namespace ValvaLor.Cobalt.Core.Services
{
    public class SettingsViewModelService : ISettingsViewModelService
    {
        private IMvxTextProvider _textProvider;
        /// <summary>
        /// Stays null until MenuSettings is first read.
        /// </summary>
        private List<NavCellViewModel> _menuSettings;

        public List<NavCellViewModel> MenuSettings
        {
            get
            {
                if (_menuSettings == null)
                {
                    _menuSettings = new List<NavCellViewModel>();
                    // The entry's name is looked up as localized text under the
                    // MainSettingsViewModel namespace with the key MyTalvoZoIDTitle.
                    _menuSettings.Add(new NavCellViewModel<MyTalvoZoIDViewModel>() { Name = _textProvider.GetText(nameof(MainSettingsViewModel), "MyTalvoZoIDTitle") });
                }
                return _menuSettings;
            }
        }

        public SettingsViewModelService(IMvxTextProvider textProvider)
        {
            _textProvider = textProvider;
        }

        /// <summary>
        /// Returns the cached list itself, so any change made through the returned collection shows
        /// up on every later call.
        /// </summary>
        public ICollection<NavCellViewModel> GetClientSettings()
        {
            return MenuSettings;
        }
    }
}
