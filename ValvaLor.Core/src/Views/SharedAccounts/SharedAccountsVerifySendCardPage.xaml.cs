/*
 * Code-behind for a popup page typed to SharedAccountsVerifySendCardViewModel, whose only logic is
 * loading its paired XAML markup.
 */
using ValvaLor.Core.Framework.Animations;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.Effects;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsVerifySendCardPage : PopupPage<SharedAccountsVerifySendCardViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the page's controls from that XAML; without it the popup
        /// would show nothing.
        /// </summary>
        public SharedAccountsVerifySendCardPage() =>
            InitializeComponent();
    }
}
