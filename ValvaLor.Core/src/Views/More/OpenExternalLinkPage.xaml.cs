/*
 * Shows a Xamarin.Forms page bound to OpenExternalLinkViewModel through MvvmCross, loading
 * compiled XAML and declaring a modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.More;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.More
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OpenExternalLinkPage: MvxContentPage<OpenExternalLinkViewModel>, IPageTransition
    {
        /// <summary>
        /// Builds the page's controls from the compiled XAML.
        /// </summary>
        public OpenExternalLinkPage() => InitializeComponent();
        
        /// <summary>
        /// Fixed at Modal for every instance, exposed through IPageTransition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
