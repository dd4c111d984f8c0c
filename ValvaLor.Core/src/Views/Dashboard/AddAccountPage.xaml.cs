/*
 * Code-behind for an MvvmCross Forms page typed to AddAccountViewModel, whose XAML is compiled at
 * build time.
 */
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Dashboard;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddAccountPage : MvxContentPage<AddAccountViewModel>
    {
        public AddAccountPage ()
        {
            // Builds the controls declared in the page's XAML; they don't exist until this runs.
            InitializeComponent ();
        }
    }
}
