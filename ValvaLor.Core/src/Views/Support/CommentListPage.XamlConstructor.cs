/*
 * Code-behind for a page typed to CommentListViewModel, with its XAML compiled at build time.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    /// <summary>
    /// Comments on the Service Case
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CommentListPage : MvxContentPage<ViewModels.Support.CommentListViewModel>
	{
        public CommentListPage ()
		{
            // Builds the XAML-defined controls, so named elements exist only after this call.
            InitializeComponent ();
        }
	}
}
