/*
 * Content page bound to PerksQualifierTourViewModel through MvvmCross, with XAML compiled ahead of
 * time and a fixed modal transition exposed through IPageTransition.
 */
using ValvaLor.Cobalt.ViewModels.PerksQualifier;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Views.PerksQualifier
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PerksQualifierTourPage : MvxContentPage<PerksQualifierTourViewModel>, IPageTransition
    {
        public PerksQualifierTourPage()
        {
            // Builds the controls declared in the page's XAML; they don't exist before this call.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
