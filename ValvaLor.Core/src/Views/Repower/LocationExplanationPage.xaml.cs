/*
 * A XAML-compiled MvvmCross page typed to LocationExplanationViewModel through the RepowerView
 * alias, whose constructor only loads its markup.
 */
using ValvaLor.Core.ViewModels.Repower;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using RepowerView = MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.Repower.LocationExplanationViewModel>;

namespace ValvaLor.Core.Views.Repower
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LocationExplanationPage : RepowerView
    {
        public LocationExplanationPage()
        {
            // Builds the controls declared in the page's compiled XAML; without this call the page
            // shows nothing.
            InitializeComponent();
        }
    }
}
