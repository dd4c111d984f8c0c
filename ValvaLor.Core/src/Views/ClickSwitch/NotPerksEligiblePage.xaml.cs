/*
 * A Xamarin.Forms page whose view model type, NotPerksEligibleViewModel, is fixed by MvvmCross's
 * generic MvxContentPage base.
 */
using MvvmCross.Forms.Bindings;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class NotPerksEligiblePage : MvxContentPage<NotPerksEligibleViewModel>
    {
        public NotPerksEligiblePage()
        {
            // Loads the XAML-declared layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
