using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class SearchDepositorPage : MvxContentPage<SearchDepositorViewModel>
    {
        /// <summary>
        /// Generic argument ties this page to SearchDepositorViewModel for MvvmCross binding.
        /// </summary>
        public SearchDepositorPage()
        {
            // Builds the controls declared in the page's markup.
            InitializeComponent();
            // Each found employer is a button that opens its details.
            SearchResults.ItemTemplate = CreateVerifiedDepositorItemTemplate();
        }
    }
}
