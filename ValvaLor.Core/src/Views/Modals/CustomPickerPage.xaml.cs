/*
 * Code-behind for an MvvmCross popup page whose view model is CustomPickerViewModel.
 */
using ValvaLor.Core.ViewModels.Modals;

namespace ValvaLor.Core.Views.Modals
{
    public partial class CustomPickerPage : MvvmCross.Forms.Views.PopupPage<CustomPickerViewModel>
    {
        public CustomPickerPage()
        {
            // Builds the XAML-declared layout, so it must run before named elements are used.
            InitializeComponent();
        }
    }
}
