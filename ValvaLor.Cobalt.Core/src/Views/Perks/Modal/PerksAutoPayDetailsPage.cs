/*
 * MvvmCross Forms page bound to PerksAutoPayDetailsViewModel, with XAML compiled at build time,
 * that asks for a slide-from-right transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{ 
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksAutoPayDetailsPage : MvxContentPage<PerksAutoPayDetailsViewModel>, IPageTransition
    {
        public PerksAutoPayDetailsPage()
        {
            // Builds the controls declared in the paired XAML file.
            InitializeComponent();
        }

        /// <summary>
        /// Exposed through IPageTransition, and constant for every instance.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SlideFromRight;
    }
}
