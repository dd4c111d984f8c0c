/*
 * Pairs a compiled-XAML MvvmCross page with PerkOpenWirelessAccountViewModel and reports its
 * transition style through IPageTransition.
 */
using ValvaLor.Core.ViewModels.Perks.Modal;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Modal
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerkOpenWirelessAccountPage : MvvmCross.Forms.Views.MvxContentPage<PerkOpenWirelessAccountViewModel>, ValvaLor.Core.Interfaces.Extensions.IPageTransition
    {
        public PerkOpenWirelessAccountPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always reports Bottom, read through the IPageTransition interface.
        /// </summary>
        public ValvaLor.Core.Helpers.TransitionType PageTransition => ValvaLor.Core.Helpers.TransitionType.Bottom;
    }
}
