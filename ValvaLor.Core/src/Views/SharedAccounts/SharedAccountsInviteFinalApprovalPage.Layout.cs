/*
 * Builds the shared-account invite approval page in code. It sets up a close header, a heading, a
 * translated description, a grid of recipient details between two one-unit separator rows, and
 * approve and decline buttons whose commands bind to the view model. The row helpers place a
 * translated caption in column 0 and a bound value in column 1 of the same row. They take their
 * styles from the page dictionary, so that dictionary must be assigned before any of them runs.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharedAccountsInviteFinalApprovalPage : MvxContentPage<SharedAccountsInviteFinalApprovalViewModel>
    {
        /// <summary>
        /// Builds the page in code. The page's own Resources are assigned first, so later
        /// FindResource calls for MaskedConverter, DataLabelStyle and DataValueStyle resolve
        /// locally; every other key falls back to the application dictionary.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "MaskedConverter", new MaskedConverter() },
                {
                    "DataLabelStyle",
                    new Style(typeof(Label))
                    {
                        BasedOn = (Style)FindResource("Heading4DarkLabelStyle"),
                        Setters =
                        {
                            new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 24) }
                        }
                    }
                },
                {
                    "DataValueStyle",
                    new Style(typeof(Label))
                    {
                        BasedOn = (Style)FindResource("DescriptiveTextStyle"),
                        Setters =
                        {
                            new Setter { Property = Label.LineHeightProperty, Value = -1d },
                            new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End },
                            new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.EndAndExpand },
                            new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 24) }
                        }
                    }
                }
            };

            NavigationPage.SetHasNavigationBar(this, false);
            Style = (Style)FindResource("ContentBackgroundStyle");

            var root = new StackLayout();
            root.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.BottomMargin);
            root.Effects.Add(new SafeAreaInsetEffect());

            var header = new NavigationHeader
            {
                BackgroundColor = (Color)FindResource("White")
            };
            header.SetValue(NavigationHeader.ImageSourceProperty, "IconLogoObvibexHorizontalLight");
            header.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Close);
            header.SetBinding(NavigationHeader.NavigationCommandProperty, "BackCommand");
            root.Children.Add(header);

            var scrollView = new ScrollView
            {
                VerticalScrollBarVisibility = ScrollBarVisibility.Never,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(24, 0)
            };

            var content = new StackLayout { Spacing = 0 };

            var headingLabel = new Label
            {
                Margin = new Thickness(0, 0, 0, 24),
                Style = (Style)FindResource("Heading1DarkLabelStyle"),
                AutomationId = "HeadingLabel"
            };
            headingLabel.SetBinding(Label.TextProperty, "Heading");
            content.Children.Add(headingLabel);

            var descriptionLabel = new Label();
            descriptionLabel.Text = Translate(descriptionLabel, Label.TextProperty, "Description");
            descriptionLabel.Margin = new Thickness(0, 0, 0, 24);
            descriptionLabel.Style = (Style)FindResource("DescriptiveDarkTextStyle");
            descriptionLabel.AutomationId = "DescriptionLabel";
            content.Children.Add(descriptionLabel);

            var detailsGrid = new Grid
            {
                Margin = new Thickness(0, 0, 0, 24),
                ColumnSpacing = 8,
                RowSpacing = 0,
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1) },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(1) }
                }
            };

            AddSeparator(detailsGrid, 0);

            var nameLabel = AddDataLabel(detailsGrid, 1, "NameLabel", "NameLabel");
            nameLabel.Margin = new Thickness(0, 24);
            var nameValueLabel = AddDataValue(detailsGrid, 1, new Binding("AccountInvite.Recipient.LegalFullName"), "NameValueLabel");
            nameValueLabel.Margin = new Thickness(0, 24);

            var trueNameLabel = AddDataLabel(detailsGrid, 2, "TrueNameLabel", "TrueNameLabel");
            trueNameLabel.SetBinding(IsVisibleProperty, new Binding("AccountInvite.Recipient.TrueName", converter: new ValvaLor.Core.Converters.IsNotNullOrEmptyConverter()));
            var trueNameValueLabel = AddDataValue(detailsGrid, 2, new Binding("AccountInvite.Recipient.TrueName"), "TrueNameValueLabel");
            trueNameValueLabel.SetBinding(IsVisibleProperty, new Binding("AccountInvite.Recipient.TrueName", converter: new ValvaLor.Core.Converters.IsNotNullOrEmptyConverter()));

            AddDataLabel(detailsGrid, 3, "MailingAddressLabel", "MailingAddressLabel");
            AddDataValue(detailsGrid, 3, new Binding("AccountInvite.Recipient.Address.DisplayAddress"), "AddressValueLabel");

            AddDataLabel(detailsGrid, 4, "EmailLabel", "EmailLabel");
            AddDataValue(detailsGrid, 4, new Binding("AccountInvite.Recipient.Email"), "EmailValueLabel");

            AddDataLabel(detailsGrid, 5, "MobileNumberLabel", "MobileNumberLabel");
            AddDataValue(
                detailsGrid,
                5,
                new Binding(
                    "AccountInvite.Recipient.PhoneNumber",
                    converter: (IValueConverter)FindResource("MaskedConverter"),
                    converterParameter: "XXX-XXX-XXXX"),
                "MobileNumberValueLabel");

            AddSeparator(detailsGrid, 6);

            content.Children.Add(detailsGrid);

            var approveButton = new Button
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 0, 0, 8),
                Style = (Style)FindResource("PrimaryButtonStyle"),
                AutomationId = "PrimaryButton"
            };
            approveButton.SetBinding(Button.TextProperty, "PrimaryButtonLabel");
            approveButton.SetBinding(Button.CommandProperty, "ApproveCommand");
            content.Children.Add(approveButton);

            var declineButton = new Button();
            declineButton.Text = Translate(declineButton, Button.TextProperty, "SecondaryButtonLabel");
            declineButton.VerticalOptions = LayoutOptions.End;
            declineButton.SetBinding(Button.CommandProperty, "DeclineCommand");
            declineButton.Style = (Style)FindResource("TransparentButtonStyle");
            declineButton.AutomationId = "SecondaryButton";
            content.Children.Add(declineButton);

            scrollView.Content = content;
            root.Children.Add(scrollView);

            Content = root;
        }

        /// <summary>
        /// Uses DataLabelStyle, which exists only in the page Resources. It returns the label so
        /// the caller can change it further, as the name row does with its 24-unit vertical margin.
        /// </summary>
        private Label AddDataLabel(Grid grid, int row, string textSource, string automationId)
        {
            var label = new Label();
            label.Text = Translate(label, Label.TextProperty, textSource);
            label.Style = (Style)FindResource("DataLabelStyle");
            label.AutomationId = automationId;
            grid.Children.Add(label, 0, row);
            return label;
        }

        /// <summary>
        /// Any formatting travels inside the binding passed in. For example, the phone number comes
        /// through MaskedConverter with the parameter "XXX-XXX-XXXX". DataValueStyle then
        /// right-aligns the result against the column's end.
        /// </summary>
        private Label AddDataValue(Grid grid, int row, BindingBase textBinding, string automationId)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, textBinding);
            label.Style = (Style)FindResource("DataValueStyle");
            label.AutomationId = automationId;
            grid.Children.Add(label, 1, row);
            return label;
        }

        private void AddSeparator(Grid grid, int row)
        {
            var separator = new BoxView
            {
                Style = (Style)FindResource("SeparatorStyle")
            };
            // Spans both columns so the line runs under the label and the value alike.
            grid.Children.Add(separator, 0, row);
            Grid.SetColumnSpan(separator, 2);
        }

        /// <summary>
        /// Resolves an MvxLang text once, with this page as the root object, so the returned string
        /// is fixed at build time and does not follow later language changes.
        /// </summary>
        private string Translate(BindableObject target, BindableProperty property, string source)
        {
            // The object array lists the target first and the page second as the root, and the
            // page's own name scope is passed.
            var valueTargetProvider = new SimpleValueTargetProvider(new object[] { target, this }, property, NameScope.GetNameScope(this));
            var serviceProvider = new XamlServiceProvider();
            // One provider object answers both service types, so MvxLang sees the same target and
            // root whichever one it asks for.
            serviceProvider.Add(typeof(IProvideValueTarget), valueTargetProvider);
            serviceProvider.Add(typeof(IReferenceProvider), valueTargetProvider);
            return (string)new MvxLang { Source = source }.ProvideValue(serviceProvider);
        }

        /// <summary>
        /// Looks in the page dictionary before the application one. A key found in neither makes
        /// the application indexer throw instead of returning null.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }
    }
}
