/*
 * Defines an MvvmCross Forms page tied to PerksDashboardViewModel, with its layout built from
 * compiled XAML.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Perks;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksDashboardPage : MvxContentPage<PerksDashboardViewModel>
    {
        public PerksDashboardPage()
        {
            // Builds the XAML-declared controls, which must exist before bindings touch them.
            InitializeComponent();
        }
    }
}
