/*
 * Code-behind for a camera permission page bound to CameraPermissionViewModel, reporting through
 * IPageTransition that it uses a modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.DepositCheck;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.DepositCheck
{
    public partial class CameraPermissionPage : MvxContentPage<CameraPermissionViewModel>, IPageTransition
    {
        public CameraPermissionPage()
        {
            // Builds the controls declared in the paired XAML file.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
