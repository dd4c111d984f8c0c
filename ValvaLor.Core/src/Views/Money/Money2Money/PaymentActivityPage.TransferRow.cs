/*
 * Builds in code the row view for one transfer in the payment activity list. The row is a grid
 * with the friend's name and note stacked on the left, then the amount and a chevron, and a
 * separator underneath. Text, triggers and visibility bind to the row's own item. The tap command
 * binds to the page's view model and passes that item as its parameter. Styles and fonts come
 * through FindResource, and the accessibility description and hint are A11yText values turned into
 * bindings by ProvideA11yBinding.
 */
using System;

using ValvaLor.Api.Enums;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Money.Money2Money;

using FFImageLoading.Forms;

using MvvmCross.Forms.Views;

using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class PaymentActivityPage : MvxContentPage<PaymentActivityViewModel>
    {
        /// <summary>
        /// Creates a new grid on each call, so every list row gets its own controls and triggers.
        /// </summary>
        private View CreateTransferItemView()
        {
            // The two star rows split the height between name and note, and the third row is one
            // unit tall for the separator. The star column takes whatever width the amount and
            // chevron columns leave over.
            var grid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = new GridLength(1) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Auto }
                },
                Padding = new Thickness(24, 0),
                RowSpacing = 0,
                ColumnSpacing = 0
            };

            // The description joins the bound friend name, note and amount into the grid's
            // accessibility text.
            var description = new A11yText { Values = "Source.FriendName | Source.Note | Source.Amount" };
            grid.SetBinding(SemanticEffect.DescriptionProperty, ProvideA11yBinding(description, grid, SemanticEffect.DescriptionProperty));

            var hint = new A11yText
            {
                HintPrefix = A11yText.HintPrefixProperty.GoToPrefix_A11y_Hint,
                Values = "TransferDetails_A11y_Hint"
            };
            grid.SetBinding(SemanticEffect.HintProperty, ProvideA11yBinding(hint, grid, SemanticEffect.HintProperty));

            var tapGesture = new TapGestureRecognizer();
            // Setting the source to the page is needed because the row's binding context is the
            // transfer item, so a plain path would look for the command on the item.
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.TransferDetailsCommand", source: this));
            // The "." path passes the whole bound transfer item to the command.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            grid.GestureRecognizers.Add(tapGesture);

            var friendNameLabel = new Label
            {
                Margin = new Thickness(0, 16, 0, 0),
                Style = (Style)FindResource("LocalListTitleStyle"),
                AutomationId = "FriendNameLabel"
            };
            friendNameLabel.SetBinding(Label.TextProperty, new Binding("FriendName"));

            // When Note is null or empty, the name label spans both rows with equal 16-unit top
            // and bottom margins. This centres it instead of leaving it above a blank note line.
            var emptyNoteTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("Note", converter: new IsNullOrEmptyConverter()),
                Value = "true"
            };
            emptyNoteTrigger.Setters.Add(new Setter { Property = Grid.RowSpanProperty, Value = 2 });
            emptyNoteTrigger.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 16) });
            friendNameLabel.Triggers.Add(emptyNoteTrigger);
            grid.Children.Add(friendNameLabel);

            var noteLabel = new Label
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                Margin = new Thickness(0, 0, 0, 16),
                Style = (Style)FindResource("ListItemDetailStyle"),
                AutomationId = "NoteLabel"
            };
            noteLabel.SetBinding(Label.TextProperty, new Binding("Note"));
            // The note sits in the second row and column 0, under the name.
            Grid.SetRow(noteLabel, 1);
            grid.Children.Add(noteLabel);

            var amountLabel = new Label
            {
                FontFamily = (string)FindResource("PrimaryFontBolder"),
                FontSize = 18,
                TextColor = (Color)FindResource("Black"),
                Margin = new Thickness(8, 0, 16, 0),
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                VerticalTextAlignment = TextAlignment.Center,
                AutomationId = "AmountLabel"
            };
            // The amount is shown with the current culture's number format and a leading dollar
            // sign, so 1234.5 becomes "$1,234.50" under en-US.
            amountLabel.SetBinding(Label.TextProperty, new Binding("Amount", stringFormat: "${0:N}"));
            Grid.SetRowSpan(amountLabel, 2);
            Grid.SetColumn(amountLabel, 1);

            // Received transfers turn the amount green. All other types keep the black set above.
            var transferTypeTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding("TransferType"),
                Value = FriendTransferType.Received
            };
            transferTypeTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Green") });
            amountLabel.Triggers.Add(transferTypeTrigger);
            grid.Children.Add(amountLabel);

            var chevronIcon = new CachedImage
            {
                Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("IconChevronRightMediumBlack"),
                BitmapOptimizations = true,
                FadeAnimationEnabled = false,
                WidthRequest = 14,
                HeightRequest = 14,
                HorizontalOptions = LayoutOptions.End,
                VerticalOptions = LayoutOptions.Center,
                AutomationId = "ChevronIcon"
            };
            // The chevron spans both text rows in the last auto column, so it stays vertically
            // centred next to the amount.
            Grid.SetRowSpan(chevronIcon, 2);
            Grid.SetColumn(chevronIcon, 2);
            grid.Children.Add(chevronIcon);

            var separator = new BoxView
            {
                Style = (Style)FindResource("SeparatorStyle")
            };
            Grid.SetRow(separator, 2);
            Grid.SetColumnSpan(separator, 3);
            // The separator is hidden for the last item because the converter inverts IsLastItem.
            separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: new InvertedBoolConverter()));
            grid.Children.Add(separator);

            return grid;
        }

        /// <summary>
        /// Looks in the page's resources first and falls back to the application's dictionary,
        /// whose indexer throws if the key is absent there too.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            return Application.Current.Resources[key];
        }

        private static BindingBase ProvideA11yBinding(A11yText text, BindableObject target, BindableProperty property)
        {
            // The ValueTargetProvider hands the target object and property to the markup
            // extension, so ProvideValue can build a binding for that property as XAML would.
            return text.ProvideValue(new ValueTargetProvider(target, property));
        }
    }
}
