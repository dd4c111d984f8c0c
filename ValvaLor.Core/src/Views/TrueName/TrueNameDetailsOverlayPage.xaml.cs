/*
 * Code-behind for an overlay page bound to its view model, which reports a modal transition
 * through the page-transition interface.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.TrueName;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.TrueName
{
    public partial class TrueNameDetailsOverlayPage : MvxContentPage<TrueNameDetailsOverlayViewModel>, IPageTransition
    {
        public TrueNameDetailsOverlayPage()
        {
            // Loads the XAML layout, so named controls stay null until this runs.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
