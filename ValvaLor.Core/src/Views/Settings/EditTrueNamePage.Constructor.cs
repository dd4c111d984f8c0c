/*
 * MvvmCross page bound to EditTrueNameViewModel, with its XAML compiled at build time.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Settings;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditTrueNamePage : MvxContentPage<EditTrueNameViewModel>
    {
        public EditTrueNamePage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
