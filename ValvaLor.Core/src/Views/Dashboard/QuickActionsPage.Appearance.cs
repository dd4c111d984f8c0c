/*
 * Quick-actions popup that starts at half opacity and signals its File element to redraw whenever
 * it appears.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Forms.Views;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuickActionsPage : PopupPage<QuickActionsViewModel>
    {
        public QuickActionsPage()
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so this value replaces any opacity the XAML
            // sets.
            Opacity = 0.5;
        }

        protected override void OnAppearing()
        {
            this.File.RaiseDrawInvalidated();

            base.OnAppearing();
        }
    }
}
