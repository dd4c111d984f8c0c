/*
 * Code-behind for an MvvmCross Forms page bound to AddAccountInfoViewModel that loads its compiled
 * XAML and reports a modal transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddAccountInfoPage : MvxContentPage<AddAccountInfoViewModel>, IPageTransition
    {
        public AddAccountInfoPage()
        {
            // Builds the page's elements from the compiled XAML.
            InitializeComponent();
        }

        /// <summary>
        /// A fixed value, the same for every instance.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
