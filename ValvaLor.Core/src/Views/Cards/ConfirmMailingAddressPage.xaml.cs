/*
 * MvvmCross Xamarin.Forms page for ConfirmMailingAddressViewModel, with its XAML compiled at build
 * time.
 */
using System.CodeDom.Compiler;
using ValvaLor.Core.ViewModels.Cards;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmMailingAddressPage : MvxContentPage<ConfirmMailingAddressViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the page's XAML.
        /// </summary>
        public ConfirmMailingAddressPage() => InitializeComponent();
    }
}
