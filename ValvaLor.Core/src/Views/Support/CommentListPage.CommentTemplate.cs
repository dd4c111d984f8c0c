/*
 * Builds, in code, the row template for a list of comments. Each row is an expandable cell holding
 * a two-row grid: a sender name and a show/hide details link on top, and an avatar beside a
 * bordered message bubble below. Controls bind to each item's IsExpanded, SentBy, IsExternal,
 * ExpandableComment, MessageText and LineCount, while tapping the link runs the page view model's
 * IsExpandedCommand with the item as parameter. Triggers on IsExternal switch colours and avatar,
 * and triggers on IsExpanded swap the link text and lift the message's line limit; styles and
 * colours come through GetStaticResource.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using FFImageLoading.Forms;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Support;
using ValvaLor.Core.Views;

namespace ValvaLor.Core.Views.Support
{
    public partial class CommentListPage : MvxContentPage<CommentListViewModel>
    {
        /// <summary>
        /// The factory lambda runs each time the list creates a cell, so every row gets its own
        /// controls and triggers, and only resource values are shared between rows.
        /// </summary>
        private DataTemplate CreateCommentTemplate()
        {
            return new DataTemplate(() =>
            {
                var cell = new ExpandableViewCell();
                // The cell's expansion follows the item's IsExpanded, the same property the
                // triggers below watch, so expansion state is kept on the item rather than on the
                // cell.
                cell.SetBinding(ExpandableViewCell.IsExpandedProperty, "IsExpanded");

                var grid = new Grid
                {
                    RowSpacing = 0,
                    Margin = new Thickness(0, 0, 0, 8)
                };
                // Two auto-height rows: row 0 holds the sender label and the details link, and row
                // 1 holds the message grid.
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                var sentByLabel = new Label
                {
                    Style = (Style)GetStaticResource("LocalNameStyle"),
                    HorizontalOptions = LayoutOptions.Start,
                    HorizontalTextAlignment = TextAlignment.Start,
                    AutomationId = "SentByLabel"
                };
                sentByLabel.SetBinding(Label.TextProperty, "SentBy");
                // Only internal senders, where IsExternal is false, get Black text; external
                // senders keep the colour from LocalNameStyle.
                var internalSenderTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExternal"),
                    Value = false
                };
                internalSenderTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("Black") });
                sentByLabel.Triggers.Add(internalSenderTrigger);
                // Neither top label gets a row or column, so both sit in row 0 and overlap: the
                // sender hugs the left while the link fills the width with right-aligned text.
                grid.Children.Add(sentByLabel);

                // The localized text is looked up once, when the cell is built; ProvideValue(null)
                // returns the string without a XAML service provider.
                var detailsLabel = new Label
                {
                    Text = (string)new MvxLang { Source = "SeeDetailsLabel" }.ProvideValue(null),
                    FontFamily = (string)GetStaticResource("PrimaryFontBold"),
                    FontSize = 14,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    HorizontalTextAlignment = TextAlignment.End,
                    TextColor = (Color)GetStaticResource("Magenta")
                };
                // Items whose comment cannot expand have ExpandableComment false, which hides the
                // link.
                detailsLabel.SetBinding(VisualElement.IsVisibleProperty, "ExpandableComment");
                var detailsTap = new TapGestureRecognizer();
                // The binding source is the page rather than the row item, so the command comes
                // from the page's view model, while the "." binding passes the row's own item as
                // the parameter.
                detailsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.IsExpandedCommand", source: this));
                detailsTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                detailsLabel.GestureRecognizers.Add(detailsTap);
                // While IsExpanded is true the link reads HideDetailsLabel; when it turns false
                // the trigger's setter is undone and SeeDetailsLabel shows again.
                var detailsExpandedTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExpanded"),
                    Value = true
                };
                detailsExpandedTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextProperty,
                    Value = new MvxLang { Source = "HideDetailsLabel" }.ProvideValue(null)
                });
                detailsLabel.Triggers.Add(detailsExpandedTrigger);
                grid.Children.Add(detailsLabel);

                var messageGrid = new Grid
                {
                    Margin = new Thickness(0, 8, 0, 0),
                    ColumnSpacing = 8
                };
                // The message grid goes in row 1: an auto column for the avatar and a star column
                // that gives the bubble the remaining width.
                Grid.SetRow(messageGrid, 1);
                messageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                messageGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

                // Internal senders show the user icon; the trigger below replaces the image for
                // external senders.
                var senderImage = new CachedImage
                {
                    Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("IconMessageUser"),
                    WidthRequest = 36,
                    HeightRequest = 36,
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Start,
                    AutomationId = "MessageUser"
                };
                var externalImageTrigger = new DataTrigger(typeof(CachedImage))
                {
                    Binding = new Binding("IsExternal"),
                    Value = true
                };
                externalImageTrigger.Setters.Add(new Setter
                {
                    Property = CachedImage.SourceProperty,
                    Value = new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("LogoDranonoBugLargeMagenta")
                });
                senderImage.Triggers.Add(externalImageTrigger);
                messageGrid.Children.Add(senderImage);

                // The border is a ContentView with one unit of padding, so its background shows as
                // a thin frame around the bubble: grey normally, magenta for external senders.
                var messageBorder = new ContentView
                {
                    BackgroundColor = (Color)GetStaticResource("LightGrey"),
                    Padding = new Thickness(1),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Start
                };
                Grid.SetColumn(messageBorder, 1);
                var externalBorderTrigger = new DataTrigger(typeof(ContentView))
                {
                    Binding = new Binding("IsExternal"),
                    Value = true
                };
                externalBorderTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetStaticResource("Magenta") });
                messageBorder.Triggers.Add(externalBorderTrigger);

                var messageBubble = new ContentView
                {
                    BackgroundColor = (Color)GetStaticResource("White"),
                    Padding = new Thickness(14)
                };
                var externalBubbleTrigger = new DataTrigger(typeof(ContentView))
                {
                    Binding = new Binding("IsExternal"),
                    Value = true
                };
                externalBubbleTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = GetStaticResource("LighterMagenta") });
                messageBubble.Triggers.Add(externalBubbleTrigger);

                // When collapsed, the message shows at most two lines and truncates the tail.
                var messageLabel = new LineLabel
                {
                    Style = (Style)GetStaticResource("LocalMessageStyle"),
                    MaxLines = 2,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    AutomationId = "MessageLabel"
                };
                messageLabel.SetBinding(Label.TextProperty, "MessageText");
                messageLabel.SetBinding(LineLabel.LineCountProperty, "LineCount");

                // When expanded, Android keeps tail truncation while iOS wraps by word; the
                // OnPlatform object itself is passed as the setter value.
                var expandedLineBreakMode = new OnPlatform<LineBreakMode>();
                expandedLineBreakMode.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = LineBreakMode.TailTruncation });
                expandedLineBreakMode.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = LineBreakMode.WordWrap });

                var messageExpandedTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExpanded"),
                    Value = true
                };
                // A limit of 1024 lines works as no limit in practice, so the whole message shows
                // while expanded.
                messageExpandedTrigger.Setters.Add(new Setter { Property = Label.MaxLinesProperty, Value = 1024 });
                messageExpandedTrigger.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = expandedLineBreakMode });
                messageLabel.Triggers.Add(messageExpandedTrigger);

                // Nesting order is label in bubble, bubble in border, border in message grid, and
                // message grid in the outer grid, which becomes the cell's view.
                messageBubble.Content = messageLabel;
                messageBorder.Content = messageBubble;
                messageGrid.Children.Add(messageBorder);
                grid.Children.Add(messageGrid);

                cell.View = grid;
                return cell;
            });
        }

        /// <summary>
        /// Keys in the page's own Resources take priority over application-level ones. If neither
        /// dictionary has the key, the application dictionary indexer throws instead of returning
        /// null.
        /// </summary>
        private object GetStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
