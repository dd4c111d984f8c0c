/*
 * Content page bound to ViewAttachmentViewModel that reports a modal transition type through
 * IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Modals {
    public partial class ViewAttachmentPage
        : MvxContentPage<ValvaLor.Core.ViewModels.Modals.ViewAttachmentViewModel>, IPageTransition {
        public ViewAttachmentPage() {
            // Builds the controls declared in this partial class's markup; they exist only after
            // this call.
            InitializeComponent();
        }
        /// <summary>
        /// Constant value, so every read returns Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
