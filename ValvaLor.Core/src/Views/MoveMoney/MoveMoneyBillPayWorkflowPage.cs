/*
 * Declares the MvvmCross Forms page for the bill pay workflow, typed to its view model, with its
 * layout coming from compiled XAML.
 */
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.MoveMoney
{
    [XamlFilePath("Views/Money/MoveMoney/MoveMoneyBillPayWorkflowPage.xaml")]
    public partial class MoveMoneyBillPayWorkflowPage : MvxContentPage<MoveMoneyBillPayWorkflowViewModel>
    {
        public MoveMoneyBillPayWorkflowPage()
        {
            // Builds the controls declared in the XAML file, so this must run before any of them
            // are used.
            InitializeComponent();
        }
    }
}
