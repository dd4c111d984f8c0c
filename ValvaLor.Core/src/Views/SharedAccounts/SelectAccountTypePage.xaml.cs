/*
 * A Xamarin.Forms page with compiled XAML, typed by MvvmCross to SelectAccountTypeViewModel as its
 * view model.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.SharedAccounts;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectAccountTypePage : MvxContentPage<SelectAccountTypeViewModel>
    {
        public SelectAccountTypePage()
        {
            // Builds the controls declared in the page's XAML; named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
