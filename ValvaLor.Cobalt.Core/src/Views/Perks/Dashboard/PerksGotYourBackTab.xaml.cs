/*
 * Code-behind for a tab view typed to PerksGotYourBackViewModel through TabbedContentView, with
 * its XAML compiled at build time.
 */
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core.Controls;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksGotYourBackTab : TabbedContentView<PerksGotYourBackViewModel>
    {
        public PerksGotYourBackTab()
        {
            // Builds the elements declared in the paired XAML, so named elements exist only after
            // this call.
            InitializeComponent();
        }
    }
}
