/*
 * Popup page bound to CardSwipeTransactionViewModel through MvvmCross, whose layout comes from
 * compiled XAML.
 */
using ValvaLor.Core.ViewModels.Modals;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardSwipeTransactionPage : MvvmCross.Forms.Views.PopupPage<CardSwipeTransactionViewModel>
    {
        public CardSwipeTransactionPage()
        {
            // Builds the controls declared in XAML; without this call the popup would have no
            // content.
            InitializeComponent();
        }
    }
}
