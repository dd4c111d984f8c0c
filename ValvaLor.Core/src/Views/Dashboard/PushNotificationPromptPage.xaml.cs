/*
 * Code-behind for a popup page typed to PushNotificationPromptViewModel through its generic base
 * class.
 */
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Dashboard
{
    public partial class PushNotificationPromptPage : PopupPage<PushNotificationPromptViewModel>
    {
        public PushNotificationPromptPage()
        {
            // Builds the XAML-declared layout; named elements are usable only after this call.
            InitializeComponent();
        }
    }
}
