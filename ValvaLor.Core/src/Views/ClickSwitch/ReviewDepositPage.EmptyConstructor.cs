/*
 * Declares part of a Xamarin.Forms page bound through MvvmCross to ReviewDepositViewModel, with
 * its XAML compiled at build time.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReviewDepositPage : MvxContentPage<ReviewDepositViewModel>
    {
        /// <summary>
        /// Construction runs only the base MvxContentPage constructor; the empty body adds no
        /// setup.
        /// </summary>
        public ReviewDepositPage()
        {
           
        }
    }
}
