/*
 * Code-behind for a Forms content page bound to the perk wireless number view model; it loads its
 * XAML layout and reports a fixed page transition.
 */
using Xamarin.Forms.Xaml;
using System.CodeDom.Compiler;
using Xamarin.Forms;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    public partial class PerkWirelessNumberPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.Perks.Modal.PerkWirelessNumberViewModel>, ValvaLor.Core.Interfaces.Extensions.IPageTransition
    {
        public PerkWirelessNumberPage()
        {
            // Builds the controls declared in the paired XAML, so named elements stay unset until
            // this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Every instance returns the same transition through the page-transition interface.
        /// </summary>
        public ValvaLor.Core.Helpers.TransitionType PageTransition =>
            ValvaLor.Core.Helpers.TransitionType.SlideAndDimToRight;
    }
}
