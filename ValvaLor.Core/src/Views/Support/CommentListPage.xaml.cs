/*
 * A Xamarin.Forms page typed by MvvmCross to CommentListViewModel, with its layout built from
 * XAML.
 */
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    public partial class CommentListPage : MvxContentPage<CommentListViewModel>
    {
        public CommentListPage()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
