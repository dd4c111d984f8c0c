/*
 * Content view for the tour's early direct deposit tab, typed to EarlyDirectDepositViewModel
 * through its generic base class.
 */
using Xamarin.Forms;
using ValvaLor.Core.Controls;
using ValvaLor.Cobalt.Core.ViewModels.Tour;

namespace ValvaLor.Cobalt.Core.Views.Tour
{
    public partial class EarlyDirectDepositTab : BaseMvxContentView<EarlyDirectDepositViewModel>
    {
        public EarlyDirectDepositTab()
        {
            // Loads the XAML layout; named elements from the markup are unset until this runs.
            InitializeComponent();
        }
    }
}
