/*
 * MvvmCross Forms page bound to HoldUpViewModel, with compiled XAML, that reports a modal
 * transition through IPageTransition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HoldUpPage : MvxContentPage<HoldUpViewModel>, IPageTransition
    {
        public HoldUpPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Always returns Modal, whatever the page or view-model state.
        /// </summary>
        public TransitionType PageTransition { get => TransitionType.Modal; }
    }
}
