/*
 * Builds in code the row template that shows one perk on the account details page, along with
 * helpers that open goal and sub-account pages and look up styling resources. CreatePerkTemplate
 * returns a DataTemplate whose factory builds, for each item, a three-column, two-row Grid: an
 * icon in column 0, a title and status header and then the details in column 1, and an arrow in
 * column 2 spanning both rows. Unsourced bindings resolve against the item bound to the row, while
 * the tap command binds back to this page. Colours, fonts and the HTML converter come from
 * FindResource, which checks the page's resources before the application's. The points list inside
 * each row uses a second template from CreatePointTemplate.
 */
using MvvmCross.Forms.Views;
using System;
using Xamarin.CommunityToolkit.UI.Views.Options;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Shared;
using ValvaLor.Core.Services;
using ValvaLor.Api.Interfaces;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using FFImageLoading.Forms;
using MvvmCross.Forms.Bindings;
using Xamarin.Forms.Shapes;

namespace ValvaLor.Core.Views.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountDetailsPage : MvxContentPage<AccountDetailsViewModel>, IPageTransition
    {
        private void StartGoalPage(Goal goal)
        {
            // The goal is passed only through the shared App.ViewModel, so its Id is set before
            // the push that follows.
            App.ViewModel.GoalId = goal.Id;

            App.TransactionsWorkflow.Push(MvxForms.GoalDetailsPage);
        }

        private void StartSubAccount(SubAccount subAccount)
        {
            // Unlike StartGoalPage, the sub-account travels as the navigation parameter and
            // touches no shared state.
            App.TransactionsWorkflow.Push(MvxForms.SubAccountOverviewPage, subAccount);
        }

        private T FindResource<T>(string key)
        {
            // Page-level resources take precedence. The application dictionary's indexer throws if
            // the key is in neither dictionary, and the cast throws if the stored value is not a
            // T.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;

            return (T)Application.Current.Resources[key];
        }

        private DataTemplate CreatePerkTemplate()
        {
            // This factory runs once per row created, so each row gets its own controls, gesture
            // and triggers, and FindResource is called again for every row.
            return new DataTemplate(() =>
            {
                var grid = new Grid
                {
                    ColumnSpacing = 8,
                    RowSpacing = 2
                };

                var tapGesture = new TapGestureRecognizer();
                // The source is the page itself, so the command comes from the page's ViewModel
                // rather than from the item. The parameter bound on the next line has no source,
                // so it takes the item's Type and tells the shared command which perk was tapped.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.PerkNavigationCommand", source: this));
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Type"));
                grid.GestureRecognizers.Add(tapGesture);

                // Auto sizes column 0 to the icon, Star gives the header and details the remaining
                // width, and 36 reserves fixed room for the arrow.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(36) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

                // Perk icon
                var iconGrid = new Grid
                {
                    HeightRequest = 24,
                    WidthRequest = 24
                };

                // The ellipse is added first and the image second, so the image draws on top. This
                // gives a 10-pixel icon centred on a 24-pixel circle filled with the item's
                // IconColor.
                var iconBackground = new Ellipse
                {
                    StrokeThickness = 0,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 24,
                    HeightRequest = 24
                };
                iconBackground.SetBinding(Shape.FillProperty, new Binding("IconColor"));
                iconGrid.Children.Add(iconBackground);

                var iconImage = new CachedImage
                {
                    WidthRequest = 10,
                    HeightRequest = 10,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    AutomationId = "PerkImage"
                };
                iconImage.SetBinding(CachedImage.SourceProperty, new Binding("Icon"));
                iconGrid.Children.Add(iconImage);

                // With no row or column set, the icon grid sits in row 0, column 0.
                grid.Children.Add(iconGrid);

                // Title and status
                var headerLayout = new StackLayout
                {
                    Spacing = 16,
                    Orientation = StackOrientation.Horizontal
                };
                Grid.SetColumn(headerLayout, 1);

                var titleLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    FontSize = 16,
                    TextColor = FindResource<Color>("Black"),
                    FontFamily = FindResource<string>("PrimaryFontBold"),
                    HorizontalOptions = LayoutOptions.Start,
                    AutomationId = "PerkTitleLabel"
                };
                titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
                headerLayout.Children.Add(titleLabel);

                var statusFrame = new Frame
                {
                    CornerRadius = 12,
                    HeightRequest = 24,
                    BorderColor = FindResource<Color>("Grey"),
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    HasShadow = false,
                    Padding = new Thickness(0, 2, 0, 0)
                };

                // MessageStatus "None" hides the whole status pill. "Active" and
                // "AccountOverdrawn" recolour the border, and any other value, such as "Inactive",
                // keeps the Grey border set above.
                statusFrame.Triggers.Add(new DataTrigger(typeof(Frame))
                {
                    Binding = new Binding("MessageStatus"),
                    Value = "None",
                    Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
                });
                statusFrame.Triggers.Add(new DataTrigger(typeof(Frame))
                {
                    Binding = new Binding("MessageStatus"),
                    Value = "Active",
                    Setters = { new Setter { Property = Frame.BorderColorProperty, Value = FindResource<Color>("Green") } }
                });
                statusFrame.Triggers.Add(new DataTrigger(typeof(Frame))
                {
                    Binding = new Binding("MessageStatus"),
                    Value = "AccountOverdrawn",
                    Setters = { new Setter { Property = Frame.BorderColorProperty, Value = FindResource<Color>("Yellow") } }
                });

                var statusLabel = new Label
                {
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(24, 0),
                    FontSize = 12,
                    TextColor = FindResource<Color>("Grey"),
                    FontFamily = FindResource<string>("PrimaryFontBolder"),
                    AutomationId = "PerkStatusLabel"
                };

                // Only Inactive, Active and AccountOverdrawn set label text. For other values the
                // label stays empty, which is unseen for "None" because the frame is hidden.
                // Inactive keeps the Grey text colour, while Active switches to Green and
                // AccountOverdrawn to Yellow, matching the frame border.
                statusLabel.Triggers.Add(new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("MessageStatus"),
                    Value = "Inactive",
                    Setters = { new Setter { Property = Label.TextProperty, Value = new MvxLang { Source = "InactiveLabel" }.ProvideValue(null) } }
                });
                statusLabel.Triggers.Add(new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("MessageStatus"),
                    Value = "Active",
                    Setters =
                    {
                        new Setter { Property = Label.TextProperty, Value = new MvxLang { Source = "ActiveLabel" }.ProvideValue(null) },
                        new Setter { Property = Label.TextColorProperty, Value = FindResource<Color>("Green") }
                    }
                });
                statusLabel.Triggers.Add(new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("MessageStatus"),
                    Value = "AccountOverdrawn",
                    Setters =
                    {
                        new Setter { Property = Label.TextProperty, Value = new MvxLang { Source = "AccountOverdrawnLabel" }.ProvideValue(null) },
                        new Setter { Property = Label.TextColorProperty, Value = FindResource<Color>("Yellow") }
                    }
                });

                // The label is the frame's only content, and the frame sits to the right of the
                // title in the horizontal header.
                statusFrame.Content = statusLabel;
                headerLayout.Children.Add(statusFrame);
                grid.Children.Add(headerLayout);

                // Description, points and footer
                var detailsLayout = new StackLayout();
                // Column 1, row 1 places the details under the header and right of the icon's
                // column.
                Grid.SetColumn(detailsLayout, 1);
                Grid.SetRow(detailsLayout, 1);

                var descriptionLabel = new Label
                {
                    FontSize = 16,
                    FontFamily = FindResource<string>("PrimaryFontNormal"),
                    TextColor = FindResource<Color>("Black"),
                    LineBreakMode = LineBreakMode.WordWrap,
                    AutomationId = "PerkDescriptionLabel"
                };
                // Description is passed through the HtmlLabelConverter resource into FormattedText
                // rather than Text, and LabelWordWrapEffect is added alongside WordWrap.
                descriptionLabel.SetBinding(Label.FormattedTextProperty, new Binding("Description", converter: FindResource<IValueConverter>("HtmlLabelConverter")));
                descriptionLabel.Effects.Add(new LabelWordWrapEffect());
                detailsLayout.Children.Add(descriptionLabel);

                var pointsRepeater = new Repeater
                {
                    Margin = new Thickness(0, 12, 0, 0)
                };
                // The repeater is hidden whenever the item's HasPoints is false, even if Points
                // has entries.
                pointsRepeater.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPoints"));
                pointsRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("Points"));
                // A new point template is built for each row, since this line runs inside the row
                // factory.
                pointsRepeater.SetValue(Repeater.ItemTemplateProperty, CreatePointTemplate());
                detailsLayout.Children.Add(pointsRepeater);

                var footerLabel = new Label
                {
                    FontSize = 16,
                    FontFamily = FindResource<string>("PrimaryFontNormal"),
                    TextColor = FindResource<Color>("Black"),
                    LineBreakMode = LineBreakMode.WordWrap,
                    AutomationId = "FooterDescriptionLabel"
                };
                // The footer uses the same HTML conversion as the description and is shown only
                // when HasFooter is true.
                footerLabel.SetBinding(Label.FormattedTextProperty, new Binding("FooterDescription", converter: FindResource<IValueConverter>("HtmlLabelConverter")));
                footerLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasFooter"));
                footerLabel.Effects.Add(new LabelWordWrapEffect());
                detailsLayout.Children.Add(footerLabel);

                grid.Children.Add(detailsLayout);

                // Navigation arrow
                var arrowImage = new Image
                {
                    Source = "IconChevronMediumDownMagenta",
                    HorizontalOptions = LayoutOptions.EndAndExpand,
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 18,
                    HeightRequest = 32,
                    Rotation = 270,
                    AutomationId = "PerkNavigationArrow"
                };
                // Spanning both rows lets the arrow centre vertically against the whole row, not
                // just the header.
                Grid.SetColumn(arrowImage, 2);
                Grid.SetRowSpan(arrowImage, 2);
                grid.Children.Add(arrowImage);

                // The grid is wrapped as the ViewCell's View, so the template produces a cell
                // rather than a bare view.
                return new ViewCell { View = grid };
            });
        }
    }
}
