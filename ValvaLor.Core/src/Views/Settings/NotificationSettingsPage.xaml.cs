/*
 * A Forms page typed to NotificationSettingsViewModel through MvvmCross, with no logic beyond its
 * markup.
 */
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Settings
{
    public partial class NotificationSettingsPage : MvxContentPage<NotificationSettingsViewModel>
    {
        public NotificationSettingsPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
