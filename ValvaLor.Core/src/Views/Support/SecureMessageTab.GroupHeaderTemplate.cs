/*
 * Builds the row template for group headings in the secure message list. Each row is a ViewCell
 * holding a white grid, a coloured band and a heading label bound to the group's Heading. Two data
 * triggers on IsInProgress restyle an in-progress group: the band turns Grey instead of
 * LighterGrey, and the text turns White.
 */
using ValvaLor.Core.Effects;
using ValvaLor.Core.ViewModels.Support;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Support
{
    public partial class SecureMessageTab : Controls.TabbedContentView<SecureMessageViewModel>
    {
        private DataTemplate CreateGroupHeaderTemplate()
        {
            // The factory runs for each cell the list creates, so each header gets its own label,
            // triggers and container and no view is shared between cells.
            return new DataTemplate(() =>
            {
                var headerLabel = new Label
                {
                    Margin = new Thickness(24, 0, 24, 0),
                    Style = (Style)FindResource("Heading5LabelStyle"),
                    VerticalOptions = LayoutOptions.Center,
                    AutomationId = "HeadingLabel"
                };
                headerLabel.SetBinding(Label.TextProperty, nameof(MessageGroup.Heading));

                // The binding path resolves against the row's binding context, the same object
                // whose Heading the label shows.
                var labelInProgressTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsInProgress"),
                    Value = "true"
                };
                labelInProgressTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = FindResource("White")
                });
                headerLabel.Triggers.Add(labelInProgressTrigger);
                headerLabel.Effects.Add(new LetterSpacingEffect());

                // Height 29 matches the grid and the cell so that the band fills the row.
                var headerContainer = new ContentView
                {
                    HeightRequest = 29,
                    VerticalOptions = LayoutOptions.Start,
                    BackgroundColor = (Color)FindResource("LighterGrey")
                };

                var containerInProgressTrigger = new DataTrigger(typeof(ContentView))
                {
                    Binding = new Binding("IsInProgress"),
                    Value = "true"
                };
                containerInProgressTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = FindResource("Grey")
                });
                headerContainer.Triggers.Add(containerInProgressTrigger);
                headerContainer.Content = headerLabel;

                var headerGrid = new Grid
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = (Color)FindResource("White"),
                    HeightRequest = 29
                };
                // The container is top-aligned, so the grid's white background shows below it if
                // the grid grows taller than the band.
                headerGrid.Children.Add(headerContainer);

                return new ViewCell
                {
                    Height = 29,
                    View = headerGrid
                };
            });
        }
    }
}
