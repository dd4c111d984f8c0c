/*
 * Compiled XAML page whose MvvmCross base types its view model as TourViewModel.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Login;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TourPage : MvxContentPage<TourViewModel>
    {
        /// <summary>
        /// Builds the controls declared in the XAML.
        /// </summary>
        public TourPage() => InitializeComponent();
    }
}
