/*
 * Xamarin.Forms page whose MvvmCross base binds it to ViewDetailsSummaryViewModel; its layout
 * lives in the paired XAML.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ViewDetailsSummaryPage : MvxContentPage<ViewDetailsSummaryViewModel>
    {
        public ViewDetailsSummaryPage()
        {
            // Builds the XAML-declared controls; without it the page shows nothing.
            InitializeComponent();
        }
    }
}
