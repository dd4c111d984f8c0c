using System;

using Xamarin.Forms;

using MvvmCross.Forms.Views;
using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.Support;
using Xamarin.Forms.PancakeView;

namespace ValvaLor.Core.Views.Support
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxContentPagePresentation(NoHistory = false)]
    public partial class CommentListPage : MvxContentPage<CommentListViewModel>
    {
        void ExpandCollapseBtn_Clicked(System.Object sender, System.EventArgs e)
        {
            // Taps from any other sender type are ignored.
            if (sender is PancakeView btn)
            {
                // The cast throws InvalidCastException if the tapped view's BindingContext is not
                // a DisplayComment, so each expand button must be bound to a comment item.
                DisplayComment currentComment = (DisplayComment)btn.BindingContext;
                currentComment.IsExpanded = !currentComment.IsExpanded;
                // Forces the button to lay out again after the expanded state flips.
                btn.ForceLayout();
            }
        }
    }
}
