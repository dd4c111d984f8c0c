/*
 * A MvvmCross page, bound to its disclosure view model, that builds its layout from the paired
 * XAML and reports a modal fade transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Perks;
using MvvmCross.Forms.Views;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    public partial class PerkPrepaidAPYDisclosurePage : MvxContentPage<PerkPrepaidAPYDisclosureViewModel>, IPageTransition
    {
        public PerkPrepaidAPYDisclosurePage()
        {
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.ModalFade;
    }
}
