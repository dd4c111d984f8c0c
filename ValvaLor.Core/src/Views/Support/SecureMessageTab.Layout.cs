/*
 * Builds the secure-message tab in code. It registers two label styles and four converters in the
 * view's own dictionary, then adds a header with help text, a tappable new-message label and an
 * empty-state block above a grouped message list. The empty state and the list both bind
 * visibility to Messages through IsEmptyListConverter, and only the list passes "True" as the
 * parameter. Tapping a list item raises ViewCommand with arguments converted by
 * ItemTappedConverter. Translate and ValueTarget resolve MvxLang text without XAML.
 */
using System;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Forms.Bindings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Support
{
    public partial class SecureMessageTab : TabbedContentView<SecureMessageViewModel>
    {
        public SecureMessageTab()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resources is assigned while still empty and filled afterwards. This is why the Grey and
        /// font lookups for the styles fall through to the application dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;

            var messageDetailStyle = new Style(typeof(Label));
            messageDetailStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });
            messageDetailStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Grey") });
            messageDetailStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("SecondaryFont") });
            resources.Add("MessageDetailStyle", messageDetailStyle);

            var viewMessageStyle = new Style(typeof(Label));
            viewMessageStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            viewMessageStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Grey") });
            viewMessageStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            viewMessageStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("SecondaryFontBold") });
            resources.Add("ViewMessageStyle", viewMessageStyle);

            var isEmptyListConverter = new IsEmptyListConverter();
            var itemTappedConverter = new ItemTappedEventArgsConverter();
            resources.Add("IsEmptyListConverter", isEmptyListConverter);
            resources.Add("ItemTappedConverter", itemTappedConverter);
            resources.Add("NotConverter", new NotConverter());
            resources.Add("IsEqualConverter", new IsEqualConverter());

            var grid = new Grid();
            grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var header = new StackLayout
            {
                Padding = new Thickness(24, 12, 24, 12),
                Spacing = 12
            };

            var helpLabel = new Label();
            helpLabel.Text = Translate(helpLabel, "HelpLabel");
            helpLabel.AutomationId = "HelpLabel";
            helpLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            helpLabel.FontFamily = (string)FindResource("PrimaryFontBolder");
            helpLabel.TextColor = (Color)FindResource("Black");
            helpLabel.FontSize = 12;
            header.Children.Add(helpLabel);

            var newMessageLabel = new Label();
            newMessageLabel.Text = Translate(newMessageLabel, "NewMessageButton");
            newMessageLabel.FontFamily = (string)FindResource("PrimaryFontBolder");
            newMessageLabel.TextColor = (Color)FindResource("Magenta");
            newMessageLabel.FontSize = 24;
            newMessageLabel.Margin = new Thickness(0, 12, 0, 0);
            newMessageLabel.AutomationId = "NewMessageLabel";
            var newMessageTap = new TapGestureRecognizer();
            newMessageTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("NewMessageCommand"));
            newMessageLabel.GestureRecognizers.Add(newMessageTap);
            header.Children.Add(newMessageLabel);

            var emptyState = new StackLayout();
            emptyState.SetBinding(IsVisibleProperty, new Binding("Messages", converter: isEmptyListConverter));

            var separator = new BoxView();
            separator.Style = (Style)FindResource("SeparatorStyle");
            separator.Margin = new Thickness(0, 12, 0, 12);
            emptyState.Children.Add(separator);

            var noMessagesLabel = new Label();
            noMessagesLabel.Text = Translate(noMessagesLabel, "NoMessagesLabel");
            noMessagesLabel.Style = (Style)FindResource("DescriptionLabelStyle");
            noMessagesLabel.HorizontalTextAlignment = TextAlignment.Center;
            noMessagesLabel.FontSize = 18;
            noMessagesLabel.AutomationId = "NoMessagesLabel";
            noMessagesLabel.Margin = new Thickness(24, 0, 24, 0);
            emptyState.Children.Add(noMessagesLabel);

            header.Children.Add(emptyState);
            grid.Children.Add(header);

            var messageList = new NoSelectionList();
            messageList.VerticalOptions = LayoutOptions.FillAndExpand;
            Grid.SetRow(messageList, 1);
            messageList.IsGroupingEnabled = true;
            messageList.HasUnevenRows = true;
            messageList.SeparatorVisibility = SeparatorVisibility.None;
            messageList.BackgroundColor = (Color)FindResource("White");
            messageList.SetBinding(IsVisibleProperty, new Binding("Messages", converter: isEmptyListConverter, converterParameter: "True"));
            messageList.SetBinding(ListView.ItemsSourceProperty, new Binding("Messages"));

            var itemTappedBehavior = new EventToCommandBehavior();
            itemTappedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemTapped");
            itemTappedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("ViewCommand"));
            itemTappedBehavior.EventArgsConverter = itemTappedConverter;
            messageList.Behaviors.Add(itemTappedBehavior);

            messageList.GroupHeaderTemplate = new DataTemplate(LoadGroupHeaderTemplate);
            messageList.ItemTemplate = new DataTemplate(LoadMessageTemplate);
            grid.Children.Add(messageList);

            Content = grid;
        }

        private object FindResource(string key)
        {
            // Keys added to this view's own dictionary take priority; anything else must exist in
            // the application resources or the indexer throws.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Unlike the other pages' Translate methods, this one passes no root object or name scope,
        /// only the label and its TextProperty.
        /// </summary>
        private static string Translate(Label label, string source)
        {
            // MvxLang is invoked by hand because this view is built in code, not XAML; the markup
            // extension still needs a target object and property, which ValueTarget supplies.
            var lang = new MvxLang { Source = source };
            return (string)lang.ProvideValue(new ValueTarget(label, Label.TextProperty));
        }

        /// <summary>
        /// A minimal service provider: MvxLang can learn its target from it, and every other
        /// service request returns null.
        /// </summary>
        private sealed class ValueTarget : IServiceProvider, IProvideValueTarget
        {
            public ValueTarget(object targetObject, object targetProperty)
            {
                TargetObject = targetObject;
                TargetProperty = targetProperty;
            }

            public object TargetObject { get; }

            public object TargetProperty { get; }

            public object GetService(Type serviceType)
            {
                // Only IProvideValueTarget is served; any other requested service gets null.
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
