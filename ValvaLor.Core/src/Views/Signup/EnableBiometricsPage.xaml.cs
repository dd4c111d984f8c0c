/*
 * Xamarin.Forms signup page with XAML compiled at build time, bound by MvvmCross to its view
 * model.
 */
using ValvaLor.Core.ViewModels.Signup;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnableBiometricsPage : MvxContentPage<EnableBiometricsViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in XAML.
        /// </summary>
        public EnableBiometricsPage() => InitializeComponent();
    }
}
