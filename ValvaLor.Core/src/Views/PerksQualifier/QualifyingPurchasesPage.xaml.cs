/*
 * Xamarin.Forms page bound through MvvmCross to QualifyingPurchasesViewModel, loading its XAML
 * layout and declaring a modal transition through IPageTransition.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.PerksQualifier;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Views.PerksQualifier
{
    public partial class QualifyingPurchasesPage : MvxContentPage<QualifyingPurchasesViewModel>, IPageTransition
    {
        public QualifyingPurchasesPage()
        {
            // Builds the controls declared in the page's XAML, so they exist only after this call.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
