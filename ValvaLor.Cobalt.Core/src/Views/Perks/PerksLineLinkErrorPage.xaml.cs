/*
 * A Xamarin.Forms page, compiled from XAML and typed by MvvmCross to PerksLineLinkErrorViewModel,
 * that reports a fixed bottom transition through IPageTransition.
 */
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Interfaces.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksLineLinkErrorPage : MvxContentPage<PerksLineLinkErrorViewModel>, IPageTransition
    {
        public PerksLineLinkErrorPage()
        {
            // Builds the XAML-declared elements, so it must run before any of them is used.
            InitializeComponent();
        }

        public TransitionType PageTransition
        {
            // Every instance returns Bottom.
            get { return TransitionType.Bottom; }
        }
    }
}
