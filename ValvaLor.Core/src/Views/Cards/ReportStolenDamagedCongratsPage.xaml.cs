/*
 * Code-behind for a compiled XAML page typed by MvvmCross to ReportStolenDamagedCongratsViewModel;
 * its constructor only builds the XAML layout.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Cards;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Cards
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReportStolenDamagedCongratsPage : MvvmCross.Forms.Views.MvxContentPage<ReportStolenDamagedCongratsViewModel>
    {
        public ReportStolenDamagedCongratsPage()
        {
            // Builds the visual tree declared in the XAML, so named elements are unset before this
            // call.
            InitializeComponent();
        }
    }
}
