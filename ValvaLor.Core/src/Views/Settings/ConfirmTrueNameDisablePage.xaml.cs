/*
 * A popup page bound to ConfirmTrueNameDisableViewModel, whose XAML markup is compiled at build
 * time.
 */
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.Framework;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;


namespace ValvaLor.Core.Views.Settings {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmTrueNameDisablePage: PopupPage<ConfirmTrueNameDisableViewModel> {
        public ConfirmTrueNameDisablePage() {
            // Builds the controls declared in the XAML, so nothing defined there exists before
            // this call.
            InitializeComponent();
        }
    }
}
