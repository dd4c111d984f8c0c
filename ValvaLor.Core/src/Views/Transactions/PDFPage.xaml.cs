/*
 * Xamarin.Forms page bound to PDFViewModel through MvvmCross, with compiled XAML, which reports a
 * modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PDFPage : MvxContentPage<PDFViewModel>, IPageTransition
    {
        public PDFPage()
        {
            // Builds the XAML-declared controls, so it must run before they are used.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed for every instance.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
