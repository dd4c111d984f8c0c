/*
 * Code-behind for a Xamarin.Forms page that builds its XAML layout and reports a modal transition
 * type.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Settings;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    public partial class TrueNameActivateCardPage : IPageTransition
    {
        public TrueNameActivateCardPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }

        /// <summary>
        /// A fixed value, so every instance reports Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
