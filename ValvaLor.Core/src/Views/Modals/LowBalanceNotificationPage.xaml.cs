/*
 * Popup page typed to LowBalanceNotificationViewModel; its code only loads the layout from its
 * paired XAML file.
 */
using ValvaLor.Core.Framework.Animations;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    public partial class LowBalanceNotificationPage : PopupPage<ViewModels.Modals.LowBalanceNotificationViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the XAML; without this call the page
        /// would appear empty.
        /// </summary>
        public LowBalanceNotificationPage() => InitializeComponent();
    }
}
