/*
 * Holds which tab the manage-friends screen shows, chosen by the navigation parameter and
 * defaulting to the friends tab.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class ManageFriendsViewModel : BaseViewModel<ManageFriendsTabs>
    {
        protected override string CaptureId => string.Empty;

        private ManageFriendsTabs _selectedIndex = ManageFriendsTabs.FriendsTab;
        public ManageFriendsViewModel() : base(null, false)
        {
        }

        public ManageFriendsTabs SelectedIndex
        {
            get => _selectedIndex;
            set => SetProperty(ref _selectedIndex, value);
        }

        /// <summary>
        /// Writes the field directly, skipping change notification; Prepare runs before the view
        /// binds, so the first read already sees the parameter.
        /// </summary>
        public override void Prepare(ManageFriendsTabs parameter) => _selectedIndex = parameter;
    }
}
