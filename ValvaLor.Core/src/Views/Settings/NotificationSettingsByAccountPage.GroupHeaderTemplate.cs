/*
 * Builds the template for group header rows in a grouped list: each header is a ViewCell holding a
 * bold grey label that shows the group's Heading.
 */
using ValvaLor.Core.Models.Settings;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    public partial class NotificationSettingsByAccountPage : MvxContentPage<NotificationSettingsByAccountViewModel>
    {
        private DataTemplate CreateGroupHeaderTemplate()
        {
            // The factory runs for each header cell, so every header gets its own Label.
            return new DataTemplate(() =>
            {
                var headerLabel = new Label
                {
                    AutomationId = "GroupHeaderLabel",
                    Margin = new Thickness(0, 16, 0, 0),
                    TextColor = (Color)FindResource("Grey"),
                    FontFamily = (string)FindResource("PrimaryFontBolder"),
                    FontSize = 12
                };
                // nameof keeps this binding path in step if Heading is renamed.
                headerLabel.SetBinding(Label.TextProperty, nameof(NotificationUseCaseGroupModel.Heading));

                return new ViewCell { View = headerLabel };
            });
        }
    }
}
