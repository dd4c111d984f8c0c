/*
 * Code-behind for a MvvmCross Forms page bound to NeedBankAccountViewModel that reports a modal
 * transition type through IPageTransition.
 */
using ValvaLor.Cobalt.Core.ViewModels.Login;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NeedBankAccountPage : MvxContentPage<NeedBankAccountViewModel>, IPageTransition
    {
        public NeedBankAccountPage()
        {
            // Builds the XAML-compiled layout; named controls stay null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Returns Modal on every read.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
