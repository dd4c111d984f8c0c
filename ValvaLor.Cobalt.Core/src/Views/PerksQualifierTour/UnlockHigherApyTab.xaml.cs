/*
 * Content view for a tour tab, typed to UnlockHigherApyViewModel through its generic base, with
 * its layout compiled from XAML.
 */
using ValvaLor.Cobalt.Core.ViewModels.PerksQualifierTour;
using ValvaLor.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.PerksQualifierTour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UnlockHigherApyTab : BaseMvxContentView<UnlockHigherApyViewModel>
    {
        public UnlockHigherApyTab()
        {
            // Builds the XAML-declared elements; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
