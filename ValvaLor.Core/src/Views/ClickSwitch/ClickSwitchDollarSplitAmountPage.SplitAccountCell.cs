/*
 * Builds, in code, the list cell for one account on a dollar-split screen. The cell has a header
 * with the account icon, an order badge, the account name and up/down reorder arrows, then a
 * divider, an amount entry with its caption, and a tappable radio row. Controls with no explicit
 * source bind to the row item the cell is showing (SelectedAccount, Order, DisplayName,
 * IsNotFirst, IsNotLast, IsSelected, SplitAmount). Captions and commands bind to the page's
 * ViewModel through `source: this`. Image swaps and the return-key choice come from data triggers,
 * and every tap passes the row item as its command parameter.
 */
using System;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxModalPresentation(WrapInNavigationPage = false, Animated = false)]
    public partial class ClickSwitchDollarSplitAmountPage : MvxContentPage<ClickSwitchDollarSplitAmountViewModel>
    {
        /// <summary>
        /// Each call builds a new tree of controls and a new ViewCell, so no control instance is
        /// shared between rows.
        /// </summary>
        private ViewCell CreateSplitAccountCell()
        {
            var accountIcon = new Image
            {
                Margin = new Thickness(9, 0, 0, 0),
                WidthRequest = 36,
                HeightRequest = 36,
                AutomationId = "AccountIconImage",
                HorizontalOptions = LayoutOptions.Start
            };
            // The icon gets no default Source, so it shows nothing unless one of these triggers
            // matches the bound SelectedAccount value.
            accountIcon.Triggers.Add(CreateImageTrigger("SelectedAccount.Type", "1", "LogoDranonoBugLargeMagenta"));
            accountIcon.Triggers.Add(CreateImageTrigger("SelectedAccount.Type", "4", "ButtonAccountExternalGray"));
            accountIcon.Triggers.Add(CreateImageTrigger("SelectedAccount.Type", "5", "ButtonAccountExternalGray"));
            accountIcon.Triggers.Add(CreateImageTrigger("SelectedAccount.Type", "7", "IconDranonoBugLargeBlack"));
            // This trigger tests SelectedAccount.Id rather than Type, so a row whose Id is 0
            // matches it as well as any Type trigger.
            accountIcon.Triggers.Add(CreateImageTrigger("SelectedAccount.Id", "0", "ButtonAccountExternalBlue"));

            // An 18x18 button with corner radius 9 draws as a circle, which is used as a numbered
            // badge. InputTransparent lets touches pass through it instead of being taken by the
            // button.
            var orderButton = new Button
            {
                InputTransparent = true,
                WidthRequest = 18,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.Start,
                HeightRequest = 18,
                CornerRadius = 9,
                FontSize = 11,
                TextColor = (Color)FindTemplateResource("White"),
                BackgroundColor = (Color)FindTemplateResource("Magenta")
            };
            orderButton.SetBinding(Button.TextProperty, new Binding("Order"));

            var iconGrid = new Grid
            {
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = 36,
                WidthRequest = 45
            };
            iconGrid.Children.Add(accountIcon);
            // Both children sit in the grid's single cell. The badge is added second, so it is
            // drawn over the icon at the top-left.
            iconGrid.Children.Add(orderButton);

            var nameLabel = new Label
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(7, 5, 0, 0),
                Style = (Style)FindTemplateResource("LocalAccountTitleStyle"),
                AutomationId = "AccountNameLabel"
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("DisplayName"));

            var upImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            upImage.Triggers.Add(CreateImageTrigger("IsNotFirst", "True", "IconChevronUpMediumBlack"));
            var upDisabledTrigger = CreateImageTrigger("IsNotFirst", "False", "IconChevronMediumUpGray");
            // In the first row the gray up chevron replaces the black one, and this extra setter
            // also sets IsEnabled false on the image.
            upDisabledTrigger.Setters.Add(new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
            upImage.Triggers.Add(upDisabledTrigger);

            var upGrid = new Grid
            {
                WidthRequest = 40,
                HeightRequest = 20
            };
            // The tap is on the 40x20 grid rather than the small image, which gives a larger touch
            // area. It runs the page ViewModel's UpSelectedCommand with this row's item as the
            // parameter.
            upGrid.GestureRecognizers.Add(CreateTapGesture("ViewModel.UpSelectedCommand"));
            upGrid.Children.Add(upImage);

            var downImage = new Image
            {
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            downImage.Triggers.Add(CreateImageTrigger("IsNotLast", "True", "IconChevronDownMediumBlack"));
            var downDisabledTrigger = CreateImageTrigger("IsNotLast", "False", "IconChevronMediumDownGray");
            downDisabledTrigger.Setters.Add(new Setter { Property = VisualElement.IsEnabledProperty, Value = false });
            downImage.Triggers.Add(downDisabledTrigger);

            var downGrid = new Grid
            {
                WidthRequest = 40,
                HeightRequest = 20
            };
            // This mirrors the up arrow: DownSelectedCommand receives the row item, and the gray,
            // disabled chevron shows when IsNotLast is false.
            downGrid.GestureRecognizers.Add(CreateTapGesture("ViewModel.DownSelectedCommand"));
            downGrid.Children.Add(downImage);

            var arrowStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.End,
                Spacing = 0,
                VerticalOptions = LayoutOptions.Start
            };
            arrowStack.Children.Add(upGrid);
            arrowStack.Children.Add(downGrid);

            var headerStack = new StackLayout
            {
                Padding = new Thickness(10),
                Orientation = StackOrientation.Horizontal
            };
            headerStack.Children.Add(iconGrid);
            headerStack.Children.Add(nameLabel);
            headerStack.Children.Add(arrowStack);

            var divider = new BoxView
            {
                Margin = new Thickness(16, 0),
                HeightRequest = 1,
                Color = Color.LightGray,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var enterAmountLabel = new Label
            {
                Margin = new Thickness(16, 16, 16, 0),
                FontSize = 11,
                FontFamily = (string)FindTemplateResource("SecondaryFont"),
                TextColor = (Color)FindTemplateResource("Grey"),
                LineBreakMode = LineBreakMode.CharacterWrap,
                AutomationId = "ClickSwitchDollarSplitEnterAmountLabel"
            };
            // `source: this` points this binding at the page, so every row shows the same
            // ViewModel caption. The visibility binding below has no source, so it uses the row's
            // own IsSelected.
            enterAmountLabel.SetBinding(Label.TextProperty, new Binding("ViewModel.EnterAmountString", source: this));
            enterAmountLabel.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsSelected", converter: (IValueConverter)FindTemplateResource("InverseBoolConverter")));

            var amountEntry = new EntryComplete
            {
                Margin = new Thickness(16, 0),
                Keyboard = Keyboard.Numeric,
                Style = (Style)FindTemplateResource("LargePrimaryEntryStyle"),
                Placeholder = "$0",
                AutomationId = "ClickSwitchDollarSplitAmountEntry"
            };
            // This binding is two-way, so edits flow back to SplitAmount. The converter turns the
            // nullable decimal into a currency string and parses the text back on the way in.
            amountEntry.SetBinding(Entry.TextProperty,
                new Binding("SplitAmount", BindingMode.TwoWay, (IValueConverter)FindTemplateResource("NullableDecimalToCurrencyStringConverter")));
            amountEntry.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("IsSelected", converter: (IValueConverter)FindTemplateResource("InverseBoolConverter")));
            // The behavior is set to a maximum length of 9 characters for the typed amount.
            amountEntry.Behaviors.Add(new EntryLengthValidatorBehavior { MaxLength = 9 });

            // Every row except the last gets a Next return key. The last row, where IsNotLast is
            // false, gets Go through the trigger that follows.
            var nextReturnTrigger = new DataTrigger(typeof(EntryComplete)) { Binding = new Binding("IsNotLast"), Value = "True" };
            nextReturnTrigger.Setters.Add(new Setter { Property = EntryComplete.CustomReturnTypeProperty, Value = ReturnKeyTypes.Next });
            amountEntry.Triggers.Add(nextReturnTrigger);

            var goReturnTrigger = new DataTrigger(typeof(EntryComplete)) { Binding = new Binding("IsNotLast"), Value = "False" };
            goReturnTrigger.Setters.Add(new Setter { Property = EntryComplete.CustomReturnTypeProperty, Value = ReturnKeyTypes.Go });
            amountEntry.Triggers.Add(goReturnTrigger);

            // The radio starts with the inactive image and switches to the active one only while
            // IsSelected is true.
            var radioImage = new Image
            {
                Source = ImageSource.FromFile("IconRadioInactive"),
                VerticalOptions = LayoutOptions.Center,
                AutomationId = "ImageLabel"
            };
            radioImage.Triggers.Add(CreateImageTrigger("IsSelected", "True", "IconRadioActive"));

            var selectionLabel = new Label
            {
                AutomationId = "SplitAccountSelectionLabel",
                VerticalOptions = LayoutOptions.Center
            };
            selectionLabel.SetBinding(Label.TextProperty, new Binding("ViewModel.SplitAccountSelectionLabel", source: this));
            Grid.SetColumn(selectionLabel, 1);
            // The selection label keeps its default text color while selected and turns Grey when
            // IsSelected is false.
            var unselectedTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("IsSelected"), Value = "False" };
            unselectedTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindTemplateResource("Grey") });
            selectionLabel.Triggers.Add(unselectedTrigger);

            var selectionGrid = new Grid
            {
                BackgroundColor = (Color)FindTemplateResource("White"),
                Padding = new Thickness(24),
                ColumnSpacing = 16
            };
            // Column 0 is sized to the radio image, which stays in the default column. Column 1
            // takes the remaining width for the label.
            selectionGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            selectionGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            // Tapping anywhere in the padded row runs ItemSelectedCommand with the row item as its
            // parameter.
            selectionGrid.GestureRecognizers.Add(CreateTapGesture("ViewModel.ItemSelectedCommand"));
            selectionGrid.Children.Add(radioImage);
            selectionGrid.Children.Add(selectionLabel);

            var contentStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0
            };
            contentStack.Children.Add(headerStack);
            contentStack.Children.Add(divider);
            contentStack.Children.Add(enterAmountLabel);
            contentStack.Children.Add(amountEntry);
            contentStack.Children.Add(selectionGrid);

            // Zero padding lets the divider and the white selection row reach the frame's edges.
            // The outer margin of 8 keeps neighbouring cards apart.
            var frame = new ShadowFrame
            {
                Margin = new Thickness(8, 0, 8, 0),
                Padding = new Thickness(0),
                Content = contentStack
            };

            return new ViewCell { View = frame };
        }

        /// <summary>
        /// The binding path is resolved against the image's BindingContext, so callers pass paths
        /// relative to the row item. When the bound value equals `value`, the trigger applies the
        /// named image file.
        /// </summary>
        private static DataTrigger CreateImageTrigger(string path, string value, string source)
        {
            var trigger = new DataTrigger(typeof(Image)) { Binding = new Binding(path), Value = value };
            trigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = ImageSource.FromFile(source) });
            return trigger;
        }

        /// <summary>
        /// The command path is bound with the page as source, so one ViewModel command serves all
        /// rows. The "." binding has no source, so it takes the recognizer's inherited
        /// BindingContext, which is the row item, and passes it as the command parameter.
        /// </summary>
        private TapGestureRecognizer CreateTapGesture(string commandPath)
        {
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(commandPath, source: this));
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            return tap;
        }

        /// <summary>
        /// Looks up the page's own Resources first and then falls back to the application
        /// dictionary. The indexer there throws if the key exists in neither. Callers cast the
        /// result directly, so a resource of the wrong type fails at the cast.
        /// </summary>
        private object FindTemplateResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }
    }
}
