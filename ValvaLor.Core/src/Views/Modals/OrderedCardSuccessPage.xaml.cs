using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    /// <summary>
    /// Order a card success page
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderedCardSuccessPage : MvxContentPage<OrderedCardSuccessViewModel>, IPageTransition
    {
        /// <summary>
        /// Order a card success page constructor with required init components
        /// </summary>
        public OrderedCardSuccessPage()
        {
            // Builds the compiled XAML tree: header, heading and return button. It must run before
            // the page is shown, because both the close and return controls bind to the view
            // model's BackCommand there.
            InitializeComponent();
        }

        /// <summary>
        /// Page transition animation
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
