/*
 * Supplies the content for the by-account page's row and group header templates, building new
 * views on every call so that no row shares views with another. The labels bind to
 * NotificationUseCaseModel properties on the item, and taps go to the page's view model.
 */
using ValvaLor.Core.Models.Settings;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Settings
{
    /// <summary>
    /// What InitializeComponent in NotificationSettingsByAccountPage.Layout.cs names and no file held:
    /// the page's x:Name field and the loaders of its group header (CreateGroupHeaderTemplate) and
    /// use case row templates; the row is the ItemTemplate of NotificationSettingsByAccountPage.UseCaseList.xaml.
    /// </summary>
    public partial class NotificationSettingsByAccountPage
    {
        private NotificationSettingsByAccountPage @this;

        private object LoadGroupHeaderTemplate() => CreateGroupHeaderTemplate().CreateContent();

        private object LoadUseCaseSelectionTemplate()
        {
            var tap = new TapGestureRecognizer();
            // The row's labels bind against the use case item, so this binding names the page as
            // its source and reaches the command through the page's ViewModel property.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.NavigateToUseCaseCommand", source: this));
            // Path "." passes the tapped use case item itself as the command parameter.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            var title = new Label { Style = (Style)FindResource("Heading2aDarkLabelStyle"), FontSize = 18, AutomationId = "UseCaseTitleLabel" };
            title.SetBinding(Label.TextProperty, nameof(NotificationUseCaseModel.UseCaseTitle));
            var details = new Label { TextColor = (Color)FindResource("Grey"), FontSize = 14, AutomationId = "UseCaseDetailsLabel" };
            details.SetBinding(Label.TextProperty, nameof(NotificationUseCaseModel.UseCaseDetails));
            var status = new Label { FontSize = 12, AutomationId = "NotificationShortStatusLabel" };
            // HtmlConverter is read from the page's Resources, so InitializeComponent must fill
            // them before any row is built; FindResource reads only application resources.
            status.SetBinding(Label.FormattedTextProperty, new Binding(nameof(NotificationUseCaseModel.UseCaseStatus), converter: (IValueConverter)Resources["HtmlConverter"]));

            var row = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new StackLayout { HorizontalOptions = LayoutOptions.FillAndExpand, Children = { title, details } }, status, new Image { Source = "IconChevronRightMediumBlack", AutomationId = "IconChevronRight" } } };
            row.GestureRecognizers.Add(tap);
            return new ViewCell { View = row };
        }
    }
}
