/*
 * Pairs the failed TrueName update screen with its view model and reports its transition type as
 * modal through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    public partial class TrueNameUpdateFailedPage : MvxContentPage<TrueNameUpdateFailedViewModel>, IPageTransition
    {
        public TrueNameUpdateFailedPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The value is constant, so every instance reports Modal regardless of view model state.
        /// </summary>
        public TransitionType PageTransition
        {
            get
            {
                return TransitionType.Modal;
            }
        }
    }
}
