/*
 * A Xamarin.Forms page typed by MvvmCross to NotificationSettingsByAccountViewModel, with its
 * layout defined in XAML.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Settings;

namespace ValvaLor.Core.Views.Settings
{
    public partial class NotificationSettingsByAccountPage : MvxContentPage<NotificationSettingsByAccountViewModel>
    {
        public NotificationSettingsByAccountPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
