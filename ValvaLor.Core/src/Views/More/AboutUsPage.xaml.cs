/*
 * Code-behind for a Xamarin.Forms page that MvvmCross binds to AboutUsViewModel.
 */
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.More
{
    public partial class AboutUsPage : MvxContentPage<AboutUsViewModel>
    {
        public AboutUsPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent( );
        }
    }
}
