/*
 * Builds the qualifying purchases page on its MvvmCross view model and reports an App Center
 * page-view event every time the page appears.
 */
using System.Collections.Generic;
using ValvaLor.Core.ViewModels.PerksQualifier;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Interfaces.Extensions;
using Microsoft.AppCenter.Analytics;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Views.PerksQualifier
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QualifyingPurchasesPage : MvxContentPage<QualifyingPurchasesViewModel>, IPageTransition
    {
        public QualifyingPurchasesPage()
        {
            InitializeComponent();
            // Binds the XAML loaded just above to the page's view model.
            BindingContext = ViewModel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The property key reuses the event name, with the page name as its value.
            Analytics.TrackEvent(Constants.AppCentreKeys.Page_Displayed, new Dictionary<string, string> {
                {Constants.AppCentreKeys.Page_Displayed, Constants.PageNames.QualifyingPurchases}
            });
        }
    }
}
