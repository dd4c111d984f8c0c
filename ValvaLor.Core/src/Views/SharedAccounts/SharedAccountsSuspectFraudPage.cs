/*
 * Defines a popup page whose view model type is SharedAccountsSuspectFraudViewModel and whose
 * layout comes from the page's XAML markup.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.Framework.Animations;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsSuspectFraudPage : PopupPage<SharedAccountsSuspectFraudViewModel>
    {
        public SharedAccountsSuspectFraudPage()
        {
            // Builds the XAML-declared controls and bindings, so it must run before anything else
            // on the page uses them.
            InitializeComponent();
        }
    }
}
