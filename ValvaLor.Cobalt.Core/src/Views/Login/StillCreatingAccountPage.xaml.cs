/*
 * Code-behind for a Xamarin.Forms page bound to StillCreatingAccountViewModel through MvvmCross;
 * it loads its compiled XAML and reports a bottom-slide transition through IPageTransition.
 */
using System.Diagnostics.CodeAnalysis;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Login;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StillCreatingAccountPage : MvxContentPage<StillCreatingAccountViewModel>, IPageTransition
    {
        public StillCreatingAccountPage()
        {
            // Builds the controls declared in XAML, so anything that touches them works only after
            // this call.
            InitializeComponent();
        }
        
        [SuppressMessage("Usage", "CA2214: Do not call overridable methods in constructors", Justification = "<Pending>")]
        public TransitionType PageTransition => TransitionType.SlideBottom;
    }
}
