/*
 * Page code-behind that builds its XAML-compiled content and reports a single-up transition
 * through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdditionalPerksPage : IPageTransition
    {
        public AdditionalPerksPage ()
        {
            InitializeComponent ();
        }
        /// <summary>
        /// Expression-bodied and without a setter, so every instance reports this same transition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.SingleUp;

    }
}
