/*
 * Defines a Xamarin.Forms page that MvvmCross binds to NotificationSettingsByAccountViewModel.
 */
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Settings
{
    public partial class NotificationSettingsByAccountPage : MvxContentPage<NotificationSettingsByAccountViewModel>
    {
        public NotificationSettingsByAccountPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
