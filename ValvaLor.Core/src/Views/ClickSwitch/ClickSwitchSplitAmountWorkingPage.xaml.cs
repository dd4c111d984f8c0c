using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchSplitAmountWorkingPage : MvxContentPage<SplitByAmountExplanationViewModel>, IPageTransition
    {
        public ClickSwitchSplitAmountWorkingPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modal page with no navigation bar; the close icon and button both use BackCommand.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
