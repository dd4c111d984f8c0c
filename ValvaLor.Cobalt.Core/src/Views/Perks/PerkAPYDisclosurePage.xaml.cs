/*
 * Code-behind for an MvvmCross Forms page bound to PerkAPYDisclosureViewModel; it loads the
 * compiled XAML and declares a slide-left transition through IPageTransition.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class PerkAPYDisclosurePage : MvxContentPage<PerkAPYDisclosureViewModel>, IPageTransition
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the XAML; without this call the page
        /// would show none of them.
        /// </summary>
        public PerkAPYDisclosurePage() => InitializeComponent();

        public TransitionType PageTransition => TransitionType.SlideLeft;
    }
}
