/*
 * Code-behind for a compiled XAML page whose view model type is ComposeMessageSuccessViewModel,
 * via MvvmCross's generic content page.
 */
using MvvmCross.Forms.Views;

using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ComposeMessageSuccessPage : MvxContentPage<ViewModels.Support.ComposeMessageSuccessViewModel>
    {
        public ComposeMessageSuccessPage()
        {
            // Builds the controls declared in the XAML, so they exist before the page is shown.
            InitializeComponent();
        }
    }
}
