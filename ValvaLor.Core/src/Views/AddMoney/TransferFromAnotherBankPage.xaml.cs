/*
 * Code-behind for a XAML page that MvvmCross binds to TransferFromAnotherBankViewModel; the
 * attribute compiles its XAML at build time.
 */
using MvvmCross;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.ViewModels.AddMoney;

namespace ValvaLor.Core.Views.AddMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TransferFromAnotherBankPage : MvxContentPage<TransferFromAnotherBankViewModel>
    {
        public TransferFromAnotherBankPage()
        {
            // Builds the XAML-defined element tree; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
