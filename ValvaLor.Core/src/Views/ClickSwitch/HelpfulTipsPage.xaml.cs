/*
 * Xamarin.Forms page showing the helpful tips screen for HelpfulTipsViewModel through MvvmCross,
 * marked as a modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HelpfulTipsPage : MvxContentPage<HelpfulTipsViewModel>, IPageTransition
    {
        /// <summary>
        /// Getter-only with an initializer, so every instance reports Modal.
        /// </summary>
        public TransitionType PageTransition { get; } = TransitionType.Modal;

        public HelpfulTipsPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
