/*
 * Declares an MvvmCross content page typed to SprintRegisterSuccessViewModel, with its layout in
 * the paired XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Perks.Modal;

namespace ValvaLor.Core.Views.Perks.Modal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SprintRegisterSuccessPage : MvxContentPage<SprintRegisterSuccessViewModel>
    {
        /// <summary>
        /// Builds the controls declared in the XAML; without this call the page shows none of them.
        /// </summary>
        public SprintRegisterSuccessPage() => InitializeComponent();
    }
}
