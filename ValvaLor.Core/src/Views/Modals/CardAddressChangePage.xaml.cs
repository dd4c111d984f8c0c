/*
 * Code-behind for a XAML page typed to CardAddressChangeViewModel through MvvmCross, with its
 * markup compiled at build time.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CardAddressChangePage : MvxContentPage<CardAddressChangeViewModel>
    {
        public CardAddressChangePage()
        {
            // Builds the controls declared in the XAML, so named elements stay null until this
            // call runs.
            InitializeComponent();
        }
    }
}
