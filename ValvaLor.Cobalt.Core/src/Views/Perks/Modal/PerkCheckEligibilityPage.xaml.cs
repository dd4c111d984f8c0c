/*
 * Code-behind for an MvvmCross Xamarin.Forms page bound to PerkCheckEligibilityViewModel that only
 * builds its XAML layout and reports a fixed transition type.
 */
namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    using ValvaLor.Core.Controls;
    using ValvaLor.Core.Effects;
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using ValvaLor.Core.ViewModels.Perks.Modal;
    using MvvmCross.Forms.Bindings;
    using MvvmCross.Forms.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class PerkCheckEligibilityPage : MvxContentPage<PerkCheckEligibilityViewModel>, IPageTransition
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the page's XAML, so they exist only
        /// after this call.
        /// </summary>
        public PerkCheckEligibilityPage() => InitializeComponent();

        /// <summary>
        /// Fixed value exposed through IPageTransition, constant for every instance.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Both;
    }
}
