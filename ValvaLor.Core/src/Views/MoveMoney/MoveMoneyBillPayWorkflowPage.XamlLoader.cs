/*
 * Defines the bill pay workflow page, bound to its view model through MvvmCross; the constructor
 * builds the view from the page's XAML.
 */
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.MoveMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveMoneyBillPayWorkflowPage : MvxContentPage<MoveMoneyBillPayWorkflowViewModel>
    {
        public MoveMoneyBillPayWorkflowPage ()
        {
            InitializeComponent ();
        }

        private void __InitComponentRuntime()
        {
			// Parses the XAML tied to this page type at runtime and applies it to this instance.
			this.LoadFromXaml(typeof(MoveMoneyBillPayWorkflowPage));
		}
    }
}
