/*
 * Xamarin.Forms page whose MvvmCross base binds it to ManageInvitationViewModel; it adds no
 * behaviour beyond loading its XAML.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.SharedAccounts;
using Xamarin.Forms.Xaml;
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManageInvitationPage : MvxContentPage<ManageInvitationViewModel>
    {
        public ManageInvitationPage()
        {
            // Builds the XAML-declared controls, compiled ahead of time per the class attribute;
            // named elements stay null until this runs.
            InitializeComponent();
          
        }
    }
}
