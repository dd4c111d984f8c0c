/*
 * Code-behind whose constructor only builds the page's XAML-declared layout.
 */
namespace ValvaLor.Core.Views.Modals
{
    public partial class ExternalTransferCongratulationsPage
    {
        public ExternalTransferCongratulationsPage()
        {
            // Must run before any named element is used.
            InitializeComponent();
        }
    }
}
