/*
 * MvvmCross page bound to the settings discard-changes view model, which reports through
 * IPageTransition that it should be presented modally.
 */
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Settings
{
    public partial class SettingsDiscardChangesPage : MvxContentPage<ViewModels.Settings.SettingsDiscardChangesViewModel>, Interfaces.Extensions.IPageTransition
    {
        public SettingsDiscardChangesPage()
        {
            // Loads the layout from the paired XAML file.
            InitializeComponent();
        }

        public Helpers.TransitionType PageTransition => Helpers.TransitionType.Modal;
    }
}
