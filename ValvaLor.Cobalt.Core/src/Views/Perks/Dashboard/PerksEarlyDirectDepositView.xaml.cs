/*
 * Code-behind for a content view typed to PerksEarlyDirectDepositViewModel, whose XAML is compiled
 * at build time; it only loads that markup.
 */
using ValvaLor.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using MvvmCross.Forms.Bindings;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksEarlyDirectDepositView : ValvaLor.Core.Controls.BaseMvxContentView<PerksEarlyDirectDepositViewModel>
    {
        public PerksEarlyDirectDepositView()
        {
            // Builds the controls declared in the paired XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
