/*
 * A Xamarin.Forms page typed by MvvmCross to ManagePerksViewModel, with its markup compiled from
 * XAML.
 */
using ValvaLor.Core.ViewModels.Perks.Dashboard;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManagePerksPage : MvxContentPage<ManagePerksViewModel>
    {
        public ManagePerksPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();

        }
    }
}
