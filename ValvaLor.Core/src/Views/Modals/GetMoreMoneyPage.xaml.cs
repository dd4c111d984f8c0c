/*
 * Code-behind for a Xamarin.Forms page that MvvmCross binds to GetMoreMoneyViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using MvvmCross.Forms.Bindings;
namespace ValvaLor.Core.Views.Modals
{
    public partial class GetMoreMoneyPage : MvxContentPage<GetMoreMoneyViewModel>
    {
		
        /// <summary>
        /// Loads the layout defined in XAML; named elements stay null until this runs.
        /// </summary>
        public GetMoreMoneyPage() => InitializeComponent();

    }
}
