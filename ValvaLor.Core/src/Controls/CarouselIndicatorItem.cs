/*
 * Models one carousel indicator dot. An item is active only when it has an icon source, and only
 * active items give accessibility text, built from localized strings keyed by that source. Only
 * selection changes raise PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using MvvmCross;
using MvvmCross.Localization;

namespace ValvaLor.Core.Controls
{
    public class CarouselIndicatorItem : INotifyPropertyChanged
    {
        private bool _isSelected;

        public string CarouselIndicatorItem_A11y_Description
        {
            // Inactive items return null; for IconSource "Gift" this looks up
            // "Gift_A11y_Description" and appends " button".
            get => IsActive ? (_textProvider.GetText("PerksDashboardViewModel", IconSource + "_A11y_Description") + " " + "Button".ToLower()) : null;
        }

        public string CarouselIndicatorItem_A11y_Hint
        {
            get => IsActive ? (_textProvider.GetText("Shared", "GoToPrefix_A11y_Hint") + " " + _textProvider.GetText("PerksDashboardViewModel", IconSource + "_A11y_Description")) : null;
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Raises the event on every set, even when the value is unchanged.
                _isSelected = value;
                NotifyPropertyChanged();
            }
        }

        public string IconSource { get; set; }

        public bool IsActionNeeded { get; set; } = false;

        public bool IsActive
        {
            get => !string.IsNullOrEmpty(IconSource);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Resolved when each item is constructed, so the text provider must already be registered.
        /// </summary>
        protected readonly IMvxTextProvider _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();

        /// <summary>
        /// CallerMemberName fills in the calling property, so IsSelected's setter reports
        /// "IsSelected".
        /// </summary>
        protected virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
