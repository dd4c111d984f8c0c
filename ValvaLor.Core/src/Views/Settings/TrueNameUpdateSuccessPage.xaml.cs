/*
 * Code-behind for a page bound to TrueNameUpdateSuccessViewModel that builds its XAML layout and
 * reports a modal page transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Settings
{
    public partial class TrueNameUpdateSuccessPage : MvxContentPage<TrueNameUpdateSuccessViewModel>, IPageTransition
    {
        public TrueNameUpdateSuccessPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value, the same on every read, exposed through IPageTransition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
