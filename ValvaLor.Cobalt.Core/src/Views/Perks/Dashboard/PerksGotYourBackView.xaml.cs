/*
 * Code-behind for a view typed to PerksGotYourBackViewModel by its base class, adding nothing
 * beyond loading its XAML.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Controls;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;

using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ModelLayer;


using ValvaLor.Core.Models.Perks;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    public partial class PerksGotYourBackView : BaseMvxContentView<PerksGotYourBackViewModel>
    {
        public PerksGotYourBackView()
        {
            // Must run first, or the XAML-declared elements never exist.
            InitializeComponent();
        }
        
    }
}
