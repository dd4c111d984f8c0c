/*
 * MvvmCross Forms page bound to NumbersNotRecognizedViewModel that builds its XAML layout on
 * construction and reports a fade as its page transition.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    using ValvaLor.Core.Helpers;
    using ValvaLor.Core.Interfaces.Extensions;
    using ValvaLor.Core.ViewModels.Modals;
    using MvvmCross.Forms.Views;

    public partial class NumbersNotRecognizedPage : MvxContentPage<NumbersNotRecognizedViewModel>, IPageTransition
    {
        public NumbersNotRecognizedPage()
        {
            // Builds the controls declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent ();
        }
      
        #region IPageTransition implementation
      
        public TransitionType PageTransition => TransitionType.Fade;
      
        #endregion
    }
}
