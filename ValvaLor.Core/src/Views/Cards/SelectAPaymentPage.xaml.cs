/*
 * Code-behind for a Xamarin.Forms page whose generic MvvmCross base pairs it with
 * SelectAPaymentViewModel; its layout is in the page's XAML.
 */
using ValvaLor.Core.Converters;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Effects;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectAPaymentPage : MvxContentPage<SelectAPaymentViewModel>
    {
        public SelectAPaymentPage()
        {
            // Builds the controls declared in the XAML; it must run before any of them are used.
            InitializeComponent();
        }
    }
}
