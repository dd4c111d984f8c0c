/*
 * Code-behind for a compiled XAML page whose view model type, M2MGetStartedViewModel, is fixed by
 * its MvvmCross base class; the constructor only loads the markup.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class M2MGetStartedPage : MvxContentPage<M2MGetStartedViewModel>
    {
        public M2MGetStartedPage()
        {
            // Builds the controls declared in the XAML; named elements remain null until this call
            // runs.
            InitializeComponent();
        }
    }
}
