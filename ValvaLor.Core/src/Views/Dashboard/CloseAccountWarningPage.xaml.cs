/*
 * Code-behind for a page bound to CloseAccountWarningViewModel that builds its XAML layout and
 * reports a modal transition type.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Views;

using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Views.Dashboard
{
    public partial class CloseAccountWarningPage : MvxContentPage<CloseAccountWarningViewModel>, IPageTransition
    {
        public CloseAccountWarningPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value exposed through IPageTransition, so this page always reports Modal.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
