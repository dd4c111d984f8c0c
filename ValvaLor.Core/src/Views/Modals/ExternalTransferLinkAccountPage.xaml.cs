/*
 * Code-behind for a modal page that builds its compiled XAML layout and reports a modal transition
 * through IPageTransition.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExternalTransferLinkAccountPage : IPageTransition
    {
        public ExternalTransferLinkAccountPage()
        {
            // Builds the elements declared in XAML, so it must run before any named control is
            // used.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value, so every instance reports the modal transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
