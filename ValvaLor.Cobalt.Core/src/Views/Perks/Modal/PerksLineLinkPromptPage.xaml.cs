/*
 * Code-behind for a modal prompt page: the constructor loads the page's XAML layout, and the page
 * reports a Present transition through IPageTransition.
 */
using Xamarin.Forms;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Perks.Modal;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    public partial class PerksLineLinkPromptPage : IPageTransition
    {
        public PerksLineLinkPromptPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page has no
            // content.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Present;
    }
}
