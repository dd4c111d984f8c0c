/*
 * Xamarin.Forms page with XAML compiled ahead of time, tied by MvvmCross to its view model, which
 * reports a modal transition.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OverwriteExistingDepositPage : MvxContentPage<OverwriteExistingDepositViewModel>, IPageTransition
    {
        public OverwriteExistingDepositPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value: every instance reports the modal transition type.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
