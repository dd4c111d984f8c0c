/*
 * MvvmCross page for ComposeMessageViewModel; it loads its XAML layout and reports a modal
 * transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Support
{
    public partial class ComposeMessagePage : MvxContentPage<ComposeMessageViewModel>, IPageTransition
    {
        public ComposeMessagePage() => InitializeComponent();

        /// <summary>
        /// Fixed value, so every instance reports Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
