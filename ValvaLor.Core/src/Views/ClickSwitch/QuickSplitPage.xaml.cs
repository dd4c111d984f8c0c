/*
 * Code-behind for an MvvmCross page whose view model is QuickSplitViewModel.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.ClickSwitch {
  public partial class QuickSplitPage : MvxContentPage<QuickSplitViewModel> {
    public QuickSplitPage() {
      // Builds the controls declared in the page's XAML.
      InitializeComponent();
    }
  }
}
