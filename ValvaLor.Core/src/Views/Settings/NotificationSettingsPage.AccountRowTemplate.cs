/*
 * Builds, in code, the list cell for one notification account as a tappable card. Three stacked
 * labels (account name, detail and long status) fill a stretching left column. A one-line short
 * status and a chevron share an auto-sized right column. Everything sits inside a ShadowFrame that
 * carries a tap gesture, which hands the row's own data item to the page view model's
 * account-settings command. Each label and the chevron bind to properties of the row's binding
 * context, apart from the tap command.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Settings
{
    [XamlFilePath ("Views/Settings/NotificationSettingsPage.xaml")]
    public partial class NotificationSettingsPage : MvxContentPage<NotificationSettingsViewModel>
    {
        /// <summary>
        /// Returns a new ViewCell on each call, so every row gets its own controls and gesture
        /// recognizer.
        /// </summary>
        private ViewCell CreateNotificationAccountCell ()
        {
            var tapGesture = new TapGestureRecognizer ();
            // Setting source to the page makes this path resolve against the page's ViewModel
            // instead of the row item, because the row item does not hold the command.
            tapGesture.SetBinding (TapGestureRecognizer.CommandProperty, new Binding ("ViewModel.NavigateToAccountSettingsCommand", source: this));
            // The path "." binds the whole row item, so the command receives the tapped account
            // itself.
            tapGesture.SetBinding (TapGestureRecognizer.CommandParameterProperty, new Binding ("."));

            var title = new Label {
                StyleId = "title",
                Style = (Style)FindResource ("Heading2aDarkLabelStyle"),
                FontFamily = (string)FindResource ("PrimaryFontBold"),
                FontSize = 20d,
                AutomationId = "TitleLabel"
            };
            title.SetBinding (Label.TextProperty, new Binding ("AccountName"));

            var subtitle = new Label {
                StyleId = "subtitle",
                Style = (Style)FindResource ("ListTitleStyle"),
                TextColor = (Color)FindResource ("Grey"),
                FontFamily = (string)FindResource ("PrimaryFontNormal"),
                FontSize = 14d,
                LineBreakMode = LineBreakMode.CharacterWrap,
                AutomationId = "SubtitleLabel"
            };
            subtitle.SetBinding (Label.TextProperty, new Binding ("AccountDetail"));

            var notificationLongStatus = new Label {
                StyleId = "notificationLongStatus",
                Style = (Style)FindResource ("ListTitleStyle"),
                FontFamily = (string)FindResource ("PrimaryFontNormal"),
                LineBreakMode = LineBreakMode.WordWrap,
                Margin = new Thickness (0, 5, 0, 0),
                FontSize = 14d,
                AutomationId = "NotificationLongStatusLabel"
            };
            // The binding targets FormattedText rather than Text, so the value the converter
            // produces from LongStatus must be a FormattedString.
            notificationLongStatus.SetBinding (Label.FormattedTextProperty, new Binding ("LongStatus", converter: (IValueConverter)FindResource ("HtmlConverter")));

            var textStack = new StackLayout ();
            // Only the column is set; the row stays at Grid's default of 0, the same row as the
            // status stack.
            Grid.SetColumn (textStack, 0);
            textStack.Children.Add (title);
            textStack.Children.Add (subtitle);
            textStack.Children.Add (notificationLongStatus);

            // NoWrap keeps the short status on one line, so it sets the width of the auto column
            // instead of growing taller.
            var notificationShortStatus = new Label {
                StyleId = "notificationShortStatus",
                Style = (Style)FindResource ("ListTitleStyle"),
                FontFamily = (string)FindResource ("PrimaryFontBolder"),
                LineBreakMode = LineBreakMode.NoWrap,
                HorizontalOptions = LayoutOptions.Start,
                VerticalTextAlignment = TextAlignment.Center,
                VerticalOptions = LayoutOptions.Center,
                FontSize = 12d,
                Margin = new Thickness (0, 2, 10, 0),
                AutomationId = "NotificationShortStatusLabel"
            };
            notificationShortStatus.SetBinding (Label.FormattedTextProperty, new Binding ("ShortStatus", converter: (IValueConverter)FindResource ("HtmlConverter")));

            var chevronRight = new Image {
                StyleId = "chevronRight",
                IsVisible = true,
                Source = "IconChevronRightMediumBlack",
                WidthRequest = 16d,
                HeightRequest = 16d,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                AutomationId = "IconChevronRight"
            };

            var statusStack = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness (10, 0, 0, 0)
            };
            Grid.SetRow (statusStack, 0);
            Grid.SetColumn (statusStack, 1);
            statusStack.Children.Add (notificationShortStatus);
            statusStack.Children.Add (chevronRight);

            var grid = new Grid {
                VerticalOptions = LayoutOptions.Center
            };
            // The star column takes whatever width the auto column leaves, so the word-wrapping
            // long status grows in height rather than pushing the chevron off the card.
            grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Star });
            grid.ColumnDefinitions.Add (new ColumnDefinition { Width = GridLength.Auto });
            grid.Children.Add (textStack);
            grid.Children.Add (statusStack);

            var shadowFrame = new ShadowFrame {
                StyleId = "shadowFrame",
                Margin = new Thickness (0)
            };
            // Attaching the gesture to the outer frame makes the whole card tappable, not just the
            // chevron.
            shadowFrame.GestureRecognizers.Add (tapGesture);
            shadowFrame.Content = grid;

            return new ViewCell {
                View = shadowFrame
            };
        }
    }
}
