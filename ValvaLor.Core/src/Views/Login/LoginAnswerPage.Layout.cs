/*
 * Builds the security-question login page in code. It has a header, a framed question with an
 * answer entry and error text, and either a forgot-answers link or an explanatory label chosen by
 * IsCardActivatedUser. Next and cancel buttons follow. Page-local converters and styles are added
 * first so GetResource can return them to later styles and controls. Translate and A11yBinding run
 * the localization and accessibility markup extensions without any XAML context.
 */
using System.CodeDom.Compiler;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Effects.Semantic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Login;
using ValvaLor.Core.PlatformSpecific.iOS;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Framework;

namespace ValvaLor.Core.Views.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginAnswerPage : MvxContentPage<LoginAnswerViewModel>
    {
        /// <summary>
        /// Builds the page in code; order matters because later styles resolve earlier ones.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary();
            Resources.Add("InverseBoolConverter", new InverseBoolConverter());

            var localPrimaryButtonStyle = new Style(typeof(Button))
            {
                BasedOn = (Style)GetResource("PrimaryColorButtonStyle")
            };
            localPrimaryButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = 20d });
            localPrimaryButtonStyle.Setters.Add(new Setter { Property = Button.TextColorProperty, Value = GetResource("White") });
            Resources.Add("LocalPrimaryButtonStyle", localPrimaryButtonStyle);

            var greyLabelStyle = new Style(typeof(Label));
            greyLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetResource("DarkGrey") });
            greyLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
            greyLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            Resources.Add("GreyLabel", greyLabelStyle);

            NavigationPage.SetHasNavigationBar(this, false);
            Style = (Style)GetResource("BackgroundStyle");

            var rootLayout = new StackLayout();

            var header = new NavigationHeader
            {
                Title = Translate("LoginAnswerPageSecurityQuestionTitle")
            };
            header.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkBack);
            header.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            header.BackgroundColor = (Color)GetResource("White");
            rootLayout.Children.Add(header);

            var scrollView = new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var contentLayout = new StackLayout();

            var titleLabel = new Label
            {
                Style = (Style)GetResource("Heading1DarkLabelStyle"),
                VerticalOptions = LayoutOptions.Start,
                Text = Translate("LoginAnswerPageSecurityQuestionHeader"),
                Margin = new Thickness(24, 24, 0, 0),
                AutomationId = "VerifySecurityQuestionTitle"
            };
            titleLabel.SetValue(SemanticEffect.DescriptionProperty, Translate("LoginAnswerPageSecurityQuestionHeader"));
            contentLayout.Children.Add(titleLabel);

            var questionFrame = new ShadowFrame
            {
                Margin = new Thickness(8, 28, 8, 0),
                MinimumHeightRequest = 159,
                WidthRequest = 359,
                Padding = new Thickness(24, 24, 24, 0)
            };
            var questionLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical
            };

            var questionLabel = new Label
            {
                Style = (Style)GetResource("OverlayContentLabelStyle")
            };
            questionLabel.SetBinding(Label.TextProperty, new Binding("Question"));
            questionLabel.FontFamily = (string)GetResource("PrimaryFontLight");
            questionLabel.Margin = new Thickness(0);
            questionLabel.HorizontalTextAlignment = TextAlignment.Start;
            questionLabel.LineBreakMode = LineBreakMode.WordWrap;
            questionLabel.HorizontalOptions = LayoutOptions.Start;
            questionLabel.SetBinding(SemanticEffect.DescriptionProperty, A11yBinding("Source.Question"));
            questionLabel.AutomationId = "VerifySecurityQuestionSecurityQuestion";
            questionLayout.Children.Add(questionLabel);

            var answerHeadingLabel = new Label
            {
                Style = (Style)GetResource("Heading2aDarkLabelStyle"),
                Text = Translate("LoginAnswerPageLabel"),
                FontSize = 16,
                Margin = new Thickness(0),
                HorizontalOptions = LayoutOptions.Start,
                AutomationId = "VerifySecurityQuestionAnswerHeading"
            };
            answerHeadingLabel.SetValue(SemanticEffect.SemanticInclusionProperty, SemanticInclusion.Exclude);
            questionLayout.Children.Add(answerHeadingLabel);

            var answerEntry = new EntryComplete();
            answerEntry.SetBinding(EntryComplete.CommandProperty, new Binding("VerifyAnswerCommand"));
            answerEntry.SetValue(DisableAutoCapitalization.IsDisabledProperty, true);
            answerEntry.HorizontalTextAlignment = TextAlignment.Start;
            answerEntry.SetBinding(Entry.TextProperty, new Binding("Answer"));
            answerEntry.Style = (Style)GetResource("PrimaryEntryStyle");
            answerEntry.SetValue(LineColorBehavior.LineColorProperty, (Color)GetResource("Black"));
            answerEntry.Margin = new Thickness(0, 0, 0, 10);
            answerEntry.AutomationId = "AnswerEntry";
            answerEntry.Behaviors.Add(new DefaultFocusBehavior { Page = this });
            questionLayout.Children.Add(answerEntry);

            var errorLabel = new Label();
            errorLabel.SetBinding(Label.TextProperty, new Binding("ErrorMessage"));
            errorLabel.Style = (Style)GetResource("ErrorLabelStyle");
            errorLabel.TextColor = (Color)GetResource("Yellow");
            errorLabel.Margin = new Thickness(0, 0, 0, 24);
            errorLabel.AutomationId = "ErrorMessageLabel";
            questionLayout.Children.Add(errorLabel);

            questionFrame.Content = questionLayout;
            contentLayout.Children.Add(questionFrame);

            var forgotAnswersButton = new Button
            {
                Style = (Style)GetResource("LinkLabel7ButtonStyle"),
                HorizontalOptions = LayoutOptions.Start,
                Text = Translate("LoginAnswerPageForgotSecurityAnswersLinkButton")
            };
            forgotAnswersButton.SetBinding(Button.CommandProperty, new Binding("GoToResetSecurityAnswersCommand"));
            forgotAnswersButton.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCardActivatedUser"));
            forgotAnswersButton.FontSize = 18;
            forgotAnswersButton.Margin = new Thickness(24, 16, 24, 0);
            forgotAnswersButton.SetValue(SemanticEffect.DescriptionProperty, Translate("LoginAnswerPageForgotSecurityAnswersLinkButton"));
            forgotAnswersButton.SetBinding(SemanticEffect.HintProperty, A11yBinding("LoginAnswerPageForgotSecurityAnswersLinkButton"));
            forgotAnswersButton.AutomationId = "VerifySecurityQuestionForgotSecurityAnswersLink";
            contentLayout.Children.Add(forgotAnswersButton);

            var aboutQuestionsLabel = new Label
            {
                Style = (Style)GetResource("GreyLabel"),
                Text = Translate("LoginAnswerSecurityQuestionsLabel"),
                FontFamily = (string)GetResource("PrimaryFontLight")
            };
            aboutQuestionsLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCardActivatedUser", converter: (IValueConverter)GetResource("InverseBoolConverter")));
            aboutQuestionsLabel.FontSize = 18;
            aboutQuestionsLabel.Margin = new Thickness(24, 16, 24, 0);
            aboutQuestionsLabel.SetValue(SemanticEffect.DescriptionProperty, Translate("LoginAnswerSecurityQuestionsLabel"));
            aboutQuestionsLabel.AutomationId = "AboutSecuirtQuestionsLabel";
            contentLayout.Children.Add(aboutQuestionsLabel);

            var nextButton = new Button
            {
                Text = Translate("LoginAnswerPagePostiveButton"),
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            nextButton.SetBinding(Button.CommandProperty, new Binding("VerifyAnswerCommand"));
            nextButton.Style = (Style)GetResource("LocalPrimaryButtonStyle");
            nextButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("EnableNextButton"));
            nextButton.Margin = new Thickness(24, 24, 24, 0);
            nextButton.SetValue(SemanticEffect.DescriptionProperty, Translate("LoginAnswerPagePostiveButton"));
            nextButton.SetBinding(SemanticEffect.HintProperty, A11yBinding("LoginAnswerPagePostiveButton"));
            nextButton.AutomationId = "VerifySecurityQuestionNextButton";
            nextButton.Effects.Add(new DisabledTextColorEffect());
            contentLayout.Children.Add(nextButton);

            var cancelButton = new Button
            {
                Text = Translate("LoginAnswerPageNegativeButton")
            };
            cancelButton.SetBinding(Button.CommandProperty, new Binding("BackCommand"));
            cancelButton.Style = (Style)GetResource("LinkLabel4DarkButtonStyle");
            cancelButton.Margin = new Thickness(24, 8, 24, 48);
            cancelButton.SetValue(SemanticEffect.DescriptionProperty, Translate("LoginAnswerPageNegativeButton"));
            cancelButton.SetBinding(SemanticEffect.HintProperty, A11yBinding("LoginAnswerPageNegativeButton"));
            cancelButton.AutomationId = "VerifySecurityQuestionCancelButton";
            contentLayout.Children.Add(cancelButton);

            scrollView.Content = contentLayout;
            rootLayout.Children.Add(scrollView);

            Content = rootLayout;
        }

        private object GetResource(string key)
        {
            // Page-level keys such as LocalPrimaryButtonStyle and GreyLabel are looked up first,
            // so they must be added to Resources before use; any other key falls through to the
            // application dictionary, which throws when the key is absent.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private static string Translate(string key)
        {
            // Passes a null service provider, so the lookup must not depend on XAML context.
            return (string)new MvxLang { Source = key }.ProvideValue(null);
        }

        private static BindingBase A11yBinding(string values)
        {
            // Yields a binding rather than a string, so callers attach it with SetBinding instead
            // of SetValue.
            return new A11yText { Values = values }.ProvideValue(null);
        }
    }
}
