using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Cards;
using Easy.MessageHub;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class UseTemporaryCardPage : MvxContentPage<UseTemporaryCardViewModel>, Interfaces.Extensions.IPageTransition {
    }
}
