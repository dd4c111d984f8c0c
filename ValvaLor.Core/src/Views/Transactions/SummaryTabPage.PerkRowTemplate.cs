/*
 * Builds in code the row template for the perk list on the summary tab. Each row is a ViewCell
 * around a two-column, three-row grid holding an icon, a title, a wrapped description and a
 * separator. Most bindings resolve against the row's item (Icon, Title, Description,
 * MessageStatus, Type). The tap command instead binds to this page's view model, so one command
 * serves every row. Styles and colors are looked up in application resources when the method runs.
 */
using System;
using ValvaLor.Core.ViewModels.Transactions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Transactions
{
    public partial class SummaryTabPage : Controls.TabbedContentView<SummaryTabViewModel>
    {
        /// <summary>
        /// Creates a new ViewCell and controls on each call, so rows never share views or triggers.
        /// </summary>
        private object LoadDataTemplate()
        {
            var grid = new Grid() { ColumnSpacing = 8, RowSpacing = 2 };
            var tap = new TapGestureRecognizer();
            // Setting source to this resolves the path on the page; without it the binding would
            // look for ViewModel on the row item.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.PerkNavigationCommand", source: this));
            // The command receives the tapped item's Type to tell which perk was chosen.
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Type"));
            grid.GestureRecognizers.Add(tap);

            // The Auto column fits the icon, and the star column gives the rest of the width to
            // the text.
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*") });
            grid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
            grid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });
            grid.RowDefinitions.Add(new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") });

            var image = new Image { WidthRequest = 24, HeightRequest = 24, VerticalOptions = LayoutOptions.Start, AutomationId = "PerkImage" };
            image.SetBinding(Image.SourceProperty, "Icon");
            // The icon spans all three rows of column 0 and stays at the top beside the title.
            image.SetValue(Grid.RowSpanProperty, 3);
            grid.Children.Add(image);

            var titleLabel = new Label { AutomationId = "PerkTitleLabel", HorizontalOptions = LayoutOptions.Start, Style = (Style)Application.Current.Resources["DarkContentLabelStyle"] };
            titleLabel.SetBinding(Label.TextProperty, "Title");
            titleLabel.SetValue(Grid.ColumnProperty, 1);
            grid.Children.Add(titleLabel);

            var contentLabel = new Label { AutomationId = "PerkDescriptionLabel", LineBreakMode = LineBreakMode.WordWrap, Style = (Style)Application.Current.Resources["DescriptionLabelStyle"] };
            contentLabel.SetBinding(Label.TextProperty, "Description");
            contentLabel.SetValue(Grid.ColumnProperty, 1);
            contentLabel.SetValue(Grid.RowProperty, 1);

            contentLabel.Effects.Add(new Effects.LabelWordWrapEffect());

            // MessageStatus is compared as a string; values other than "Active" or "Warning" keep
            // the style's text color.
            var activeTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("MessageStatus"), Value = "Active" };
            activeTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["Green"] });
            contentLabel.Triggers.Add(activeTrigger);

            var errorTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("MessageStatus"), Value = "Warning" };
            errorTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["Red"] });
            contentLabel.Triggers.Add(errorTrigger);

            grid.Children.Add(contentLabel);

            // The separator spans both columns in the last row, with 14 units of space above and
            // 16 below.
            var separator = new BoxView { Style = (Style)Application.Current.Resources["SeparatorStyle"], Margin = new Thickness(0, 14, 0, 16) };
            separator.SetValue(Grid.RowProperty, 2);
            separator.SetValue(Grid.ColumnSpanProperty, 2);
            grid.Children.Add(separator);

            return new ViewCell { View = grid };
        }
    }
}
