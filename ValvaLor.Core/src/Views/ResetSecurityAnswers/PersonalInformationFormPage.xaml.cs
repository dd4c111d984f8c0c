/*
 * Code-behind for an MvvmCross Xamarin.Forms page bound to PersonalInformationFormViewModel; it
 * loads the compiled XAML and recolors a date picker's text once a date is chosen.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PersonalInformationFormPage : MvxContentPage<PersonalInformationFormViewModel>
    {
        public PersonalInformationFormPage()
        {
            InitializeComponent();
        }

        private void BorderlessDatePicker_DateSelected(object sender, DateChangedEventArgs e)
        {
            var datePicker = (DatePicker)sender;
            // The color comes from the application-wide resource keyed "Black", so that entry must
            // exist in Application.Current.Resources.
            datePicker.TextColor = (Color)Application.Current.Resources["Black"];
        }
    }
}
