/*
 * Declares a popup page bound to the perks congratulations view model, whose layout is defined in
 * its compiled XAML counterpart.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Views;

using ValvaLor.Core.Helpers;
using ValvaLor.Core.Framework.Animations;
using ValvaLor.Core.ViewModels.Perks;

namespace ValvaLor.Cobalt.Core.Views.Perks
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksCongratulationsPage : PopupPage<PerksCongratulationsViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the XAML, so without this call none
        /// of that layout would be created.
        /// </summary>
        public PerksCongratulationsPage() => InitializeComponent();
    }
}
