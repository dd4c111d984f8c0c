using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;
using MvvmCross.Forms.Views;
using ValvaLor.Core.Controls;
using MvvmCross.Forms.Bindings;
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
namespace ValvaLor.Core.Views.ResetSecurityAnswers
{
	public partial class ResetSecurityNextStepsPage : MvxContentPage<ResetSecurityNextStepsViewModel>
	{
		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent()
		{
			Style contentDescriptionLabelStyle = new Style(typeof(Label))
			{
				BasedOn = (Style)GetStaticResource("DescriptiveDarkTextStyle")
			};
			contentDescriptionLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });

			Style heading2bDarkStyle = new Style(typeof(Label))
			{
				BasedOn = (Style)GetStaticResource("Heading2bDarkLabelStyle")
			};
			heading2bDarkStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetStaticResource("PrimaryFontBold") });

			ResourceDictionary resources = new ResourceDictionary();
			resources.Add("ContentDescriptionLabelStyle", contentDescriptionLabelStyle);
			resources.Add("Heading2bDarkStyle", heading2bDarkStyle);
			Resources = resources;

			Style = (Style)GetStaticResource("BackgroundStyle");
			NavigationPage.SetHasNavigationBar(this, false);

			Grid grid = new Grid { VerticalOptions = LayoutOptions.FillAndExpand };
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

			NavigationHeader navigationHeader = new NavigationHeader();
			navigationHeader.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
			navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, "BackCommand");
			navigationHeader.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkClose);
			grid.Children.Add(navigationHeader);

			ScrollView scrollView = new ScrollView { Margin = new Thickness(24, 24, 24, 0) };
			Grid.SetRow(scrollView, 1);

			StackLayout contentStack = new StackLayout();

			// Title and introduction
			StackLayout introStack = new StackLayout();
			introStack.SetBinding(SemanticEffect.DescriptionProperty, CreateA11yBinding(introStack, SemanticEffect.DescriptionProperty, "Source.TrueNameOrFirstName | ResetSecurityNextStepsDescriptionLabel"));

			Label titleLabel = new Label
			{
				Style = (Style)GetStaticResource("Heading1DarkLabelStyle"),
				FontSize = 32,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				AutomationId = "ResetSecurityNextStepsTitleLabel"
			};
			titleLabel.SetBinding(Label.TextProperty, "TrueNameOrFirstName");
			introStack.Children.Add(titleLabel);
			introStack.Children.Add(CreateDescriptionLabel("ResetSecurityNextStepsDescriptionLabel", new Thickness(0, 16, 0, 0)));
			contentStack.Children.Add(introStack);

			// Step 1: log out
			StackLayout logOutStepStack = new StackLayout();
			logOutStepStack.SetBinding(SemanticEffect.DescriptionProperty, CreateA11yBinding(logOutStepStack, SemanticEffect.DescriptionProperty, "ResetSecurityNextStepsLogOutTitleLabel| ResetSecurityNextStepsLogOutDescriptionLabel"));

			StackLayout logOutHeaderStack = new StackLayout
			{
				Orientation = StackOrientation.Horizontal,
				Margin = new Thickness(0, 24, 0, 0)
			};
			logOutHeaderStack.Children.Add(CreateBadgeImage("NumberOneImage", "IconBadgeNumOneStaticBlack"));
			Label logOutTitleLabel = CreateStepTitleLabel("ResetSecurityNextStepsLogOutTitleLabel");
			logOutTitleLabel.TextColor = (Color)GetStaticResource("Black");
			logOutTitleLabel.VerticalTextAlignment = TextAlignment.Start;
			logOutHeaderStack.Children.Add(logOutTitleLabel);
			logOutStepStack.Children.Add(logOutHeaderStack);
			logOutStepStack.Children.Add(CreateDescriptionLabel("ResetSecurityNextStepsLogOutDescriptionLabel", new Thickness(26, 0, 0, 0)));
			contentStack.Children.Add(logOutStepStack);

			// Step 2: sign in
			StackLayout signInStepStack = new StackLayout { Margin = new Thickness(0, 16, 0, 0) };
			signInStepStack.SetBinding(SemanticEffect.DescriptionProperty, CreateA11yBinding(signInStepStack, SemanticEffect.DescriptionProperty, "ResetSecurityNextStepsSignInTitleLabel| ResetSecurityNextStepsSignInDescriptionLabel"));

			StackLayout signInHeaderStack = new StackLayout { Orientation = StackOrientation.Horizontal };
			signInHeaderStack.Children.Add(CreateBadgeImage("NumberTwoImage", "IconBadgeNumTwoStaticBlack"));
			Label signInTitleLabel = CreateStepTitleLabel("ResetSecurityNextStepsSignInTitleLabel");
			signInTitleLabel.VerticalTextAlignment = TextAlignment.Start;
			signInHeaderStack.Children.Add(signInTitleLabel);
			signInStepStack.Children.Add(signInHeaderStack);
			signInStepStack.Children.Add(CreateDescriptionLabel("ResetSecurityNextStepsSignInDescriptionLabel", new Thickness(26, 0, 0, 0)));
			contentStack.Children.Add(signInStepStack);

			// Step 3: reset questions
			StackLayout resetQuestionsStepStack = new StackLayout { Margin = new Thickness(0, 16, 0, 0) };
			resetQuestionsStepStack.SetBinding(SemanticEffect.DescriptionProperty, CreateA11yBinding(resetQuestionsStepStack, SemanticEffect.DescriptionProperty, "ResetSecurityNextStepsResetQuestionsTitleLabel| ResetSecurityNextStepsResetQuestionsDescriptionLabel"));

			StackLayout resetQuestionsHeaderStack = new StackLayout { Orientation = StackOrientation.Horizontal };
			resetQuestionsHeaderStack.Children.Add(CreateBadgeImage("NumberThreeImage", "IconBadgeNumThreeStaticBlack"));
			resetQuestionsHeaderStack.Children.Add(CreateStepTitleLabel("ResetSecurityNextStepsResetQuestionsTitleLabel"));
			resetQuestionsStepStack.Children.Add(resetQuestionsHeaderStack);
			resetQuestionsStepStack.Children.Add(CreateDescriptionLabel("ResetSecurityNextStepsResetQuestionsDescriptionLabel", new Thickness(26, 0, 0, 0)));
			contentStack.Children.Add(resetQuestionsStepStack);

			contentStack.Children.Add(CreateDescriptionLabel("ResetSecurityNextStepsReadytoContinueLabel", new Thickness(0, 24, 0, 0)));

			// Actions
			StackLayout actionsStack = new StackLayout
			{
				VerticalOptions = LayoutOptions.EndAndExpand,
				Margin = new Thickness(0, 0, 0, 60)
			};

			Button logOutButton = new Button
			{
				Style = (Style)GetStaticResource("PrimaryColorButtonStyle"),
				VerticalOptions = LayoutOptions.Start,
				Margin = new Thickness(0, 32, 0, 0),
				AutomationId = "ResetSecurityNextStepsLogOutButton"
			};
			logOutButton.SetBinding(Button.CommandProperty, "LogOutCommand");
			logOutButton.Text = (string)ProvideLangValue(logOutButton, Button.TextProperty, "ResetSecurityNextStepsLogOutButton");
			logOutButton.SetValue(SemanticEffect.DescriptionProperty, ProvideLangValue(logOutButton, SemanticEffect.DescriptionProperty, "ResetSecurityNextStepsLogOutButton"));
			logOutButton.SetBinding(SemanticEffect.HintProperty, CreateA11yBinding(logOutButton, SemanticEffect.HintProperty, "ResetSecurityNextStepsLogOutButton"));
			actionsStack.Children.Add(logOutButton);

			Button cancelButton = new Button
			{
				Style = (Style)GetStaticResource("LinkLabel4DarkButtonStyle"),
				AutomationId = "ResetSecurityNextStepsCancelButton"
			};
			cancelButton.SetBinding(Button.CommandProperty, "BackCommand");
			cancelButton.Text = (string)ProvideLangValue(cancelButton, Button.TextProperty, "ResetSecurityNextStepsCancelButton");
			cancelButton.SetValue(SemanticEffect.DescriptionProperty, ProvideLangValue(cancelButton, SemanticEffect.DescriptionProperty, "ResetSecurityNextStepsCancelButton"));
			cancelButton.SetBinding(SemanticEffect.HintProperty, CreateA11yBinding(cancelButton, SemanticEffect.HintProperty, "ResetSecurityNextStepsCancelButton"));
			actionsStack.Children.Add(cancelButton);

			StackLayout faqStack = new StackLayout();
			faqStack.SetBinding(SemanticEffect.DescriptionProperty, CreateA11yBinding(faqStack, SemanticEffect.DescriptionProperty, "ResetSecurityNextStepsHaveQuestionsLabel| ResetSecurityNextStepsReviewFaqButton"));
			faqStack.SetBinding(SemanticEffect.HintProperty, CreateA11yBinding(faqStack, SemanticEffect.HintProperty, "ResetSecurityNextStepsHaveQuestionsLabel| ResetSecurityNextStepsReviewFaqButton"));
			faqStack.Children.Add(CreateDescriptionLabel("ResetSecurityNextStepsHaveQuestionsLabel", null));

			Button reviewFaqButton = new Button
			{
				Style = (Style)GetStaticResource("LinkLabel7ButtonStyle"),
				Margin = new Thickness(0, -10, 0, 0),
				VerticalOptions = LayoutOptions.Start,
				HorizontalOptions = LayoutOptions.Start,
				AutomationId = "ResetSecurityNextStepsReviewFaqButton"
			};
			reviewFaqButton.SetBinding(Button.CommandProperty, "GoToFaqUrlCommand");
			reviewFaqButton.Text = (string)ProvideLangValue(reviewFaqButton, Button.TextProperty, "ResetSecurityNextStepsReviewFaqButton");
			reviewFaqButton.SetValue(SemanticEffect.SemanticInclusionProperty, Xamarin.CommunityToolkit.Effects.Semantic.SemanticInclusion.Exclude);
			faqStack.Children.Add(reviewFaqButton);

			actionsStack.Children.Add(faqStack);
			contentStack.Children.Add(actionsStack);

			scrollView.Content = contentStack;
			grid.Children.Add(scrollView);
			Content = grid;
		}

		private Label CreateDescriptionLabel(string key, Thickness? margin)
		{
			Label label = new Label
			{
				Style = (Style)GetStaticResource("ContentDescriptionLabelStyle"),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				AutomationId = key
			};
			if (margin.HasValue)
			{
				label.Margin = margin.Value;
			}
			label.Text = (string)ProvideLangValue(label, Label.TextProperty, key);
			return label;
		}

		private Label CreateStepTitleLabel(string key)
		{
			Label label = new Label
			{
				LineBreakMode = LineBreakMode.WordWrap,
				Style = (Style)GetStaticResource("Heading2bDarkStyle"),
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalTextAlignment = TextAlignment.Start,
				HorizontalOptions = LayoutOptions.Start,
				AutomationId = key
			};
			label.Text = (string)ProvideLangValue(label, Label.TextProperty, key);
			return label;
		}

		private static Image CreateBadgeImage(string automationId, string source)
		{
			return new Image
			{
				AutomationId = automationId,
				Source = source,
				WidthRequest = 20,
				HeightRequest = 20,
				VerticalOptions = LayoutOptions.Center
			};
		}

		private object ProvideLangValue(object target, object property, string key)
		{
			MvxLang lang = new MvxLang { Source = key };
			return lang.ProvideValue(CreateServiceProvider(target, property));
		}

		private BindingBase CreateA11yBinding(object target, object property, string values)
		{
			A11yText a11yText = new A11yText { Values = values };
			return a11yText.ProvideValue(CreateServiceProvider(target, property));
		}

		private IServiceProvider CreateServiceProvider(object target, object property)
		{
			XamlServiceProvider serviceProvider = new XamlServiceProvider();
			serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new object[] { target, this }, property, new NameScope()));
			return serviceProvider;
		}

		private object GetStaticResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out object value))
			{
				return value;
			}
			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			{
				return value;
			}
			throw new KeyNotFoundException($"StaticResource not found for key {key}");
		}
	}
}
