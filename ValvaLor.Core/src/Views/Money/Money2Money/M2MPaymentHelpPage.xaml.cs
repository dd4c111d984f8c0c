/*
 * Code-behind for a compiled XAML page bound through MvvmCross to M2MPaymentHelpViewModel, which
 * reports a modal transition type.
 */
using Microsoft.AppCenter.Analytics;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.Money2Money;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class M2MPaymentHelpPage : MvxContentPage<M2MPaymentHelpViewModel>, IPageTransition
    {
        /// <summary>
        /// Fixed value for every instance, exposed through IPageTransition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
        public M2MPaymentHelpPage()
        {
            // Builds the controls declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
