/*
 * Popup page typed to PerksLineLinkFirstTimePromptViewModel, with its layout built from the paired
 * XAML.
 */
using MvvmCross.Forms.Views;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    public partial class PerksLineLinkFirstTimePromptPage : PopupPage<ValvaLor.Core.ViewModels.Perks.Modal.PerksLineLinkFirstTimePromptViewModel>
    {
        public PerksLineLinkFirstTimePromptPage()
        {
            // Builds the XAML layout; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
