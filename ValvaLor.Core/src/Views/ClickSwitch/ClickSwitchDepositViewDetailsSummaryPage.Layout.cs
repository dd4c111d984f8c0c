/*
 * Builds the deposit summary page in code. InitializeComponent registers a name scope and adds
 * page-level styles and the NullOrEmpty converter. It then stacks a navigation header above a
 * scrolling column: depositor details, the deposit-to account, the split-deposit and form-field
 * repeaters, and a download button. Rows hide themselves through data triggers when their bound
 * value is empty or false. Styles are looked up through FindResource, and fixed texts come through
 * Lang.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.ClickSwitch
{
	public partial class ClickSwitchDepositViewDetailsSummaryPage : MvxContentPage<ClickSwitchDepositViewDetailsSummaryViewModel>
	{
        /// <summary>
        /// Order matters here. Each page style is added before the FindResource calls that use it;
        /// for example, VerifiedDepositorLabelStyle exists before verifiedDepositorLabel reads it.
        /// A style looked up before being added would resolve to the application's style or to
        /// null.
        /// </summary>
        private void InitializeComponent()
        {
            var nameScope = new NameScope ();
            NameScope.SetNameScope (this, nameScope);
            ((INameScope)nameScope).RegisterName ("this", this);
            if (StyleId == null)
                StyleId = "this";
            @this = this;

            var root = new StackLayout ();
            var scrollView = new ScrollView ();
            var content = new StackLayout ();

            var resources = new ResourceDictionary ();
            Resources = resources;

            resources.Add ("DetailHeaderLightLabelStyle", new Style (typeof (Label)) {
                BasedOn = (Style)FindResource ("DetailStyle"),
                Setters = {
                    new Setter { Property = Label.TextColorProperty, Value = FindResource ("White") },
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
                    new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand }
                }
            });
            resources.Add ("DetailTextLightLabelStyle", new Style (typeof (Label)) {
                BasedOn = (Style)FindResource ("NameStyle"),
                Setters = {
                    new Setter { Property = Label.TextColorProperty, Value = FindResource ("White") },
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
                    new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End }
                }
            });
            resources.Add (new Style (typeof (BoxView)) {
                Setters = {
                    new Setter { Property = VisualElement.HeightRequestProperty, Value = 1d },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.EndAndExpand },
                    new Setter { Property = BoxView.ColorProperty, Value = Color.DarkGray }
                }
            });
            resources.Add ("VerifiedDepositorLabelStyle", new Style (typeof (Label)) {
                BasedOn = (Style)FindResource ("StatusLabelStyle"),
                Setters = {
                    new Setter { Property = Label.TextColorProperty, Value = FindResource ("Green") },
                    new Setter { Property = Label.FontFamilyProperty, Value = FindResource ("SecondaryFont") },
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold }
                }
            });
            resources.Add ("DetailSubTextLabelStyle", new Style (typeof (Label)) {
                Setters = {
                    new Setter { Property = Label.FontSizeProperty, Value = 14d },
                    new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Italic },
                    new Setter { Property = Label.TextColorProperty, Value = FindResource ("White") },
                    new Setter { Property = Label.FontFamilyProperty, Value = FindResource ("SecondaryFontItalic") },
                    new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start },
                    new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap },
                    new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand }
                }
            });
            var nullOrEmptyConverter = new IsNullOrEmptyConverter ();
            resources.Add ("NullOrEmpty", nullOrEmptyConverter);

            BackgroundColor = (Color)FindResource ("Black");
            SetValue (NavigationPage.HasNavigationBarProperty, false);
            Style = (Style)FindResource ("ContentBackgroundStyle");

            var header = new NavigationHeader ();
            header.Title = Lang ("ClickSwitchDepositViewDetailsSummaryTitle", header, NavigationHeader.TitleProperty);
            header.SetValue (NavigationHeader.ColorStateProperty, ColorState.Light);
            header.SetBinding (NavigationHeader.NavigationCommandProperty, new Binding ("BackCommand"));
            header.SetValue (NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.LightBack);
            root.Children.Add (header);

            content.Margin = new Thickness (24d, 0d, 24d, 24d);
            content.VerticalOptions = LayoutOptions.Start;

            var depositorInfoLabel = new Label {
                AutomationId = "ClickSwitchSummaryDepositorInfoLabel",
                FontAttributes = FontAttributes.Bold,
                Style = (Style)FindResource ("ListHeaderTitleStyle")
            };
            depositorInfoLabel.Text = Lang ("ClickSwitchSummaryDepositorInfoLabel", depositorInfoLabel, Label.TextProperty);
            depositorInfoLabel.Effects.Add (new LetterSpacingEffect ());
            content.Children.Add (depositorInfoLabel);

            var nameLabel = new Label {
                AutomationId = "ClickSwitchSummaryDepositorInfoNameLabel",
                Style = (Style)FindResource ("Heading1LightLabelStyle")
            };
            nameLabel.SetBinding (Label.TextProperty, new Binding ("Name"));
            content.Children.Add (nameLabel);

            var verifiedDepositorLayout = new StackLayout {
                Margin = new Thickness (0d, 8d, 0d, 24d),
                Orientation = StackOrientation.Horizontal,
                Triggers = { CreateHideTrigger (new Binding ("IsVerifiedDepositor"), "False") }
            };
            verifiedDepositorLayout.Children.Add (new Image {
                AutomationId = "VerifiedDepositorGreenCheckImage",
                HeightRequest = 16d,
                Source = "IconGreenCheck",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 16d
            });
            var verifiedDepositorLabel = new Label {
                AutomationId = "VerifiedDepositorLabel",
                Style = (Style)FindResource ("VerifiedDepositorLabelStyle")
            };
            verifiedDepositorLabel.Text = Lang ("ClickSwitchVerifiedDepositor", verifiedDepositorLabel, Label.TextProperty);
            verifiedDepositorLayout.Children.Add (verifiedDepositorLabel);
            content.Children.Add (verifiedDepositorLayout);

            var detailsLayout = new StackLayout { Spacing = 16d };

            var statusLayout = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Triggers = { CreateHideTrigger (new Binding ("Status", converter: nullOrEmptyConverter), "True") }
            };
            var statusLabel = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorStatusLabel",
                Style = (Style)FindResource ("DetailHeaderLightLabelStyle")
            };
            statusLabel.Text = Lang ("ClickSwitchVerifiedDepositorStatusLabel", statusLabel, Label.TextProperty);
            statusLayout.Children.Add (statusLabel);
            var statusSummaryLabel = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorStatusSummaryLabel",
                FontAttributes = FontAttributes.Bold,
                Style = (Style)FindResource ("DetailTextLightLabelStyle"),
                Triggers = {
                    new DataTrigger (typeof (Label)) {
                        Binding = new Binding ("Status"),
                        Value = "OpenRequest",
                        Setters = {
                            new Setter { Property = Label.TextProperty, Value = new Binding ("ClickSwitchDepositViewDetailsSummaryPendingReview") },
                            new Setter { Property = Label.TextColorProperty, Value = FindResource ("Yellow") }
                        }
                    },
                    new DataTrigger (typeof (Label)) {
                        Binding = new Binding ("Status"),
                        Value = "RequestSent",
                        Setters = {
                            new Setter { Property = Label.TextProperty, Value = new Binding ("ClickSwitchDepositViewDetailsSummarySubmittedToEmployer") },
                            new Setter { Property = Label.TextColorProperty, Value = FindResource ("Green") }
                        }
                    },
                    new DataTrigger (typeof (Label)) {
                        Binding = new Binding ("Status"),
                        Value = "Confirmed",
                        Setters = {
                            new Setter { Property = Label.TextProperty, Value = new Binding ("ClickSwitchDepositViewDetailsSummaryComplete") },
                            new Setter { Property = Label.TextColorProperty, Value = FindResource ("Green") }
                        }
                    },
                    new DataTrigger (typeof (Label)) {
                        Binding = new Binding ("DirectDepositStatusId"),
                        Value = "1",
                        Setters = {
                            new Setter { Property = Label.TextProperty, Value = new Binding ("ClickSwitchDepositViewDetailsSummaryContinue") },
                            new Setter { Property = Label.TextColorProperty, Value = FindResource ("Grey") }
                        }
                    },
                    new MultiTrigger (typeof (Label)) {
                        Conditions = {
                            new BindingCondition { Binding = new Binding ("Status", converter: nullOrEmptyConverter), Value = "True" },
                            new BindingCondition { Binding = new Binding ("StatusId"), Value = "2" }
                        },
                        Setters = {
                            new Setter { Property = VisualElement.IsVisibleProperty, Value = false }
                        }
                    }
                }
            };
            statusLayout.Children.Add (statusSummaryLabel);
            detailsLayout.Children.Add (statusLayout);

            var addressLayout = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Triggers = { CreateHideTrigger (new Binding ("AddressLine1", converter: nullOrEmptyConverter), "True") }
            };
            var addressLabelLayout = new StackLayout { HorizontalOptions = LayoutOptions.StartAndExpand };
            var addressLabel = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorAddress1Label",
                Style = (Style)FindResource ("DetailHeaderLightLabelStyle")
            };
            addressLabel.Text = Lang ("ClickSwitchVerifiedDepositorAddressLabel", addressLabel, Label.TextProperty);
            addressLabelLayout.Children.Add (addressLabel);
            addressLayout.Children.Add (addressLabelLayout);
            var addressLinesLayout = new StackLayout {
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Vertical
            };
            var addressLine1Label = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorAddressLine1SummaryLabel",
                Style = (Style)FindResource ("DetailTextLightLabelStyle")
            };
            addressLine1Label.SetBinding (Label.TextProperty, new Binding ("AddressLine1"));
            addressLinesLayout.Children.Add (addressLine1Label);
            var addressLine2Label = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorAddressLine2SummaryLabel",
                Style = (Style)FindResource ("DetailTextLightLabelStyle")
            };
            addressLine2Label.SetBinding (Label.TextProperty, new Binding ("AddressLine2"));
            addressLinesLayout.Children.Add (addressLine2Label);
            addressLayout.Children.Add (addressLinesLayout);
            detailsLayout.Children.Add (addressLayout);

            var phoneNumberLayout = new StackLayout {
                Orientation = StackOrientation.Horizontal,
                Triggers = { CreateHideTrigger (new Binding ("PhoneNumber", converter: nullOrEmptyConverter), "True") }
            };
            var phoneNumberLabel = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorPhoneNumberLabel",
                Style = (Style)FindResource ("DetailHeaderLightLabelStyle")
            };
            phoneNumberLabel.Text = Lang ("ClickSwitchVerifiedDepositorPhoneNumberLabel", phoneNumberLabel, Label.TextProperty);
            phoneNumberLayout.Children.Add (phoneNumberLabel);
            var phoneNumberSummaryLabel = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorPhoneNumberSummaryLabel",
                Style = (Style)FindResource ("DetailTextLightLabelStyle")
            };
            phoneNumberSummaryLabel.SetBinding (Label.TextProperty, new Binding ("PhoneNumber"));
            phoneNumberLayout.Children.Add (phoneNumberSummaryLabel);
            detailsLayout.Children.Add (phoneNumberLayout);
            detailsLayout.Children.Add (new BoxView ());
            content.Children.Add (detailsLayout);

            var yourInfoLabel = new Label {
                Margin = new Thickness (0d, 8d, 0d, 0d),
                AutomationId = "ClickSwitchSummaryYourInfoLabel",
                FontAttributes = FontAttributes.Bold,
                Style = (Style)FindResource ("ListHeaderTitleStyle"),
                Triggers = {
                    new DataTrigger (typeof (Label)) {
                        Binding = new Binding ("IsSplittingEnabled"),
                        Value = "False",
                        Setters = {
                            new Setter { Property = Label.TextProperty, Value = new Binding ("ClickSwitchSummaryYourInfoLabel") }
                        }
                    },
                    new DataTrigger (typeof (Label)) {
                        Binding = new Binding ("IsSplittingEnabled"),
                        Value = "True",
                        Setters = {
                            new Setter { Property = Label.TextProperty, Value = new Binding ("ClickSwitchSummarySplitDepositToLabel") }
                        }
                    }
                }
            };
            yourInfoLabel.Effects.Add (new LetterSpacingEffect ());
            content.Children.Add (yourInfoLabel);

            var depositToLayout = new StackLayout { Spacing = 16d };
            depositToLayout.SetBinding (VisualElement.IsVisibleProperty, new Binding ("ShowDepositToLabel"));
            var depositToGrid = new Grid {
                ColumnDefinitions = {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = new GridLength (1d, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto }
                }
            };
            var depositToLabel = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorDepositToLabel",
                LineBreakMode = LineBreakMode.NoWrap,
                Style = (Style)FindResource ("DetailHeaderLightLabelStyle")
            };
            Grid.SetColumn (depositToLabel, 0);
            depositToLabel.Text = Lang ("ClickSwitchVerifiedDepositorDepositToLabel", depositToLabel, Label.TextProperty);
            depositToGrid.Children.Add (depositToLabel);
            var depositToSummaryLabel = new Label {
                AutomationId = "ClickSwitchVerifiedDepositorDepositToSummaryLabel",
                Style = (Style)FindResource ("DetailTextLightLabelStyle")
            };
            Grid.SetColumn (depositToSummaryLabel, 2);
            depositToSummaryLabel.SetBinding (Label.TextProperty, new Binding ("AccountDetails"));
            depositToGrid.Children.Add (depositToSummaryLabel);
            depositToLayout.Children.Add (depositToGrid);
            depositToLayout.Children.Add (new BoxView ());
            content.Children.Add (depositToLayout);

            var splitDepositAccountsTemplate = new DataTemplate ();
            var splitDepositAccountsRepeater = new Repeater ();
            splitDepositAccountsRepeater.SetBinding (VisualElement.IsVisibleProperty, new Binding ("IsSplittingEnabled"));
            splitDepositAccountsRepeater.SetBinding (Repeater.ItemsSourceProperty, new Binding ("SplitDepositAccounts"));
            var splitDepositAccountTemplateLoader = new SplitDepositAccountTemplateLoader {
                parentValues = new object[] { splitDepositAccountsTemplate, splitDepositAccountsRepeater, content, scrollView, root, this },
                root = this
            };
            ((IDataTemplate)splitDepositAccountsTemplate).LoadTemplate = splitDepositAccountTemplateLoader.LoadDataTemplate;
            splitDepositAccountsRepeater.SetValue (Repeater.ItemTemplateProperty, splitDepositAccountsTemplate);
            content.Children.Add (splitDepositAccountsRepeater);

            var splitDepositSeparator = new BoxView ();
            splitDepositSeparator.SetBinding (VisualElement.IsVisibleProperty, new Binding ("IsSplittingEnabled"));
            content.Children.Add (splitDepositSeparator);

            var formFieldsTemplate = new DataTemplate ();
            var formFieldsRepeater = new Repeater { Margin = new Thickness (0d, 17d, 0d, 15d) };
            formFieldsRepeater.SetBinding (Repeater.ItemsSourceProperty, new Binding ("FormFieldsList"));
            var formFieldTemplateLoader = new FormFieldTemplateLoader {
                parentValues = new object[] { formFieldsTemplate, formFieldsRepeater, content, scrollView, root, this },
                root = this
            };
            ((IDataTemplate)formFieldsTemplate).LoadTemplate = formFieldTemplateLoader.LoadDataTemplate;
            formFieldsRepeater.SetValue (Repeater.ItemTemplateProperty, formFieldsTemplate);
            content.Children.Add (formFieldsRepeater);

            var formFieldsSeparator = new BoxView ();
            formFieldsSeparator.SetBinding (VisualElement.IsVisibleProperty, new Binding ("AreFormFieldsPresent"));
            content.Children.Add (formFieldsSeparator);

            var downloadButton = new Button {
                Margin = new Thickness (0d, 28d),
                AutomationId = "ClickSwitchDownloadFormButton",
                Style = (Style)FindResource ("PrimaryButtonStyle")
            };
            downloadButton.SetBinding (Button.CommandProperty, new Binding ("DownloadCommand"));
            downloadButton.Text = Lang ("ClickSwitchVerifiedDepositorSummaryDownloadButton", downloadButton, Button.TextProperty);
            downloadButton.SetBinding (VisualElement.IsVisibleProperty, new Binding ("Printable"));
            content.Children.Add (downloadButton);

            scrollView.Content = content;
            root.Children.Add (scrollView);
            SetValue (ContentPage.ContentProperty, root);
        }

        private static DataTrigger CreateHideTrigger (BindingBase binding, object value)
        {
            // Only hides the layout when the bound value equals the given value, for example
            // "False" or "True" from the converter.
            return new DataTrigger (typeof (StackLayout)) {
                Binding = binding,
                Value = value,
                Setters = {
                    new Setter { Property = VisualElement.IsVisibleProperty, Value = false }
                }
            };
        }

        private object FindResource (string key)
        {
            // Page resources take precedence over application resources; a key found in neither
            // yields null, which the casts at the call sites pass on as a null style or value.
            if (Resources != null && Resources.TryGetValue (key, out var value))
                return value;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue (key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Resolves a localized string through the MvvmCross Lang markup extension, giving it the
        /// target object and property as a XAML loader would, so the text is looked up the same way
        /// as in markup.
        /// </summary>
        private string Lang (string source, BindableObject target, BindableProperty property)
        {
            var serviceProvider = new XamlServiceProvider ();
            // Supplies what markup would: the target element with this page as its parent, the
            // property being set, and the page's name scope. That scope is registered at the top
            // of InitializeComponent, so it must exist before the first Lang call.
            serviceProvider.Add (typeof (IProvideValueTarget), new SimpleValueTargetProvider (new object[] { target, this }, property, NameScope.GetNameScope (this)));
            return (string)new MvxLang { Source = source }.ProvideValue (serviceProvider);
        }
    }
}
