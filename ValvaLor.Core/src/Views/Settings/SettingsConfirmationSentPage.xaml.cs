/*
 * MvvmCross Forms page bound to SettingsConfirmationSentViewModel whose only logic is reporting,
 * through IPageTransition, that it should be shown modally.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsConfirmationSentPage : MvxContentPage<SettingsConfirmationSentViewModel>, IPageTransition
    {
        public SettingsConfirmationSentPage()
        {
            // Builds the compiled XAML element tree, so named elements stay null until this runs.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
