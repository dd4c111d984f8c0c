using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Support
{
    /// <summary>
    /// Main support page that displays tabs for various support ways
    /// </summary>
    public partial class SupportPage : MvxContentPage<SupportViewModel>
    {
        public SupportPage()
        {
            // Builds the XAML tree, where the selected tab index is bound to CurrentTab.
            InitializeComponent();
        }
    }
}
