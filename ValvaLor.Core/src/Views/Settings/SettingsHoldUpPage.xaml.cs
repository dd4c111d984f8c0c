/*
 * Declares a settings page with compiled XAML, bound through MvvmCross to SettingsHoldUpViewModel,
 * that reports its transition through IPageTransition.
 */
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Settings;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsHoldUpPage : MvxContentPage<SettingsHoldUpViewModel>, IPageTransition
    {
        public SettingsHoldUpPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expression-bodied with no setter, so every instance reports Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
