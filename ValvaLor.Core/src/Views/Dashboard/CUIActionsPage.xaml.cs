/*
 * Code-behind for a XAML dashboard page that only loads its markup when constructed.
 */
namespace ValvaLor.Core.Views.Dashboard
{
    public partial class CUIActionsPage
    {
        public CUIActionsPage()
        {
            InitializeComponent();
        }
    }
}
