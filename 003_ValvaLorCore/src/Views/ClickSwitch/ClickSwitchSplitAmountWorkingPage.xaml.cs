using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchSplitAmountWorkingPage : MvxContentPage<ClickSwitchSplitAmountWorkingViewModel>, IPageTransition
    {
        public ClickSwitchSplitAmountWorkingPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modal page with no navigation bar; the close icon and button both use DismissCommand.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
