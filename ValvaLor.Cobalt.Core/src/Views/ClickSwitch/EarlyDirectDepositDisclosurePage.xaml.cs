/*
 * MvvmCross Forms page bound to EarlyDirectDepositDisclosureViewModel that loads its XAML layout
 * and reports a slide-from-bottom transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;

namespace ValvaLor.Cobalt.Core.Views.ClickSwitch
{
    public partial class EarlyDirectDepositDisclosurePage : MvxContentPage<EarlyDirectDepositDisclosureViewModel>, IPageTransition
    {
        public EarlyDirectDepositDisclosurePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed for every instance and exposed through IPageTransition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SlideFromBottom;
    }
}
