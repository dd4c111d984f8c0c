/*
 * Code-behind for a page bound to SavingsAPYDisclosureViewModel that loads its compiled XAML
 * layout when constructed and reports a modal transition type through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SavingsAPYDisclosurePage : MvxContentPage<SavingsAPYDisclosureViewModel>, IPageTransition
    {
        public SavingsAPYDisclosurePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Expression-bodied, so every read returns Modal whatever the page's state.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
