/*
 * Builds its XAML-declared layout on construction and reports a modal transition type through
 * IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Modals;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    public partial class MoneyCancelConfirmPage : IPageTransition
    {
        public MoneyCancelConfirmPage()
        {
            // Named elements from the paired XAML stay null until this call runs.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
