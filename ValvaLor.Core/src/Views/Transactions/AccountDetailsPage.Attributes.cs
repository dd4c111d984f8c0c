using MvvmCross.Forms.Presenters.Attributes;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Transactions;

namespace ValvaLor.Core.Views.Transactions
{
    [MvxContentPagePresentation()]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountDetailsPage : IPageTransition
    {
    }
}
