/*
 * Code-behind for an MvvmCross Forms page typed to MoneyAccountMessageViewModel that reports a
 * modal transition through IPageTransition.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Modals;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoneyAccountMessagePage : MvxContentPage<MoneyAccountMessageViewModel>, IPageTransition
    {
        public MoneyAccountMessagePage()
        {
            // Builds the page's controls from its compiled XAML.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value, same for every instance.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
