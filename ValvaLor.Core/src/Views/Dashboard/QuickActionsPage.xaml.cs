/*
 * Popup page typed to QuickActionsViewModel, whose layout is built from its paired XAML markup.
 */
using MvvmCross;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Dashboard;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Dashboard
{
    public partial class QuickActionsPage : PopupPage<QuickActionsViewModel>
    {
        public QuickActionsPage()
        {
            // Loads the XAML-declared controls; named elements are null until this runs.
            InitializeComponent();
        }
    }
}
