/*
 * Code-behind for a XAML-compiled page bound to M2MCongratulationsViewModel through the MvvmCross
 * generic base page, adding no behaviour of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Bindings;

using Plugin.Settings;

using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Money2Money;

using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class M2MCongratulationsPage : MvxContentPage<M2MCongratulationsViewModel>
    {
        public M2MCongratulationsPage()
        {
            // Builds the controls declared in the paired XAML; named elements are null until this
            // runs.
            InitializeComponent();
        }
    }
}
