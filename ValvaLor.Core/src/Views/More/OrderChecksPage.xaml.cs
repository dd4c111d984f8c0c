/*
 * Code-behind for an MvvmCross Xamarin.Forms page typed to OrderChecksViewModel, with its XAML
 * compiled at build time.
 */
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.More
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderChecksPage : MvxContentPage<OrderChecksViewModel>
    {
        public OrderChecksPage()
        {
            // Builds the XAML-declared controls; they are unavailable before this call.
            InitializeComponent();
        }
    }
}
