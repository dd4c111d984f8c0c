/*
 * Xamarin.Forms page bound to AddressExplanationViewModel through MvvmCross, which builds its XAML
 * content when constructed and declares a modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class AddressExplanationPage : MvxContentPage<AddressExplanationViewModel>, IPageTransition
    {
        public AddressExplanationPage()
        {
            // Must run before any element named in the XAML is used.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
