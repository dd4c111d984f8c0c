/*
 * Code-behind for a page bound to PerksLineLinkSuccessViewModel that loads its XAML markup and
 * reports one fixed transition type.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Perks;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    public partial class PerksLineLinkSuccessPage : MvxContentPage<PerksLineLinkSuccessViewModel>, IPageTransition
    {
        public PerksLineLinkSuccessPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expression-bodied, so every read returns the same value.
        /// </summary>
        public TransitionType PageTransition => TransitionType.CypsSignup;
    }
}
