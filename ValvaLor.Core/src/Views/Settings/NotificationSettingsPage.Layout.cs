/*
 * Builds the notification settings page in code: a header, then a scroll view holding the accounts
 * list, the general use cases, the marketing use case and a fixed always-on section with three
 * bullets. Page resources are filled first, because later FindResource calls for BulletPointStyle,
 * BulletStyle and InverseBoolConverter read them. Loading skeletons bind to IsBusy and the real
 * sections bind to its inverse. Each repeater's item template calls a small loader object that
 * asks the page to build the row.
 */
using MvvmCross.Forms.Views;
using MvvmCross.Forms.Bindings;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.Models;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Models.Settings;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Controls.Deprecated;

namespace ValvaLor.Core.Views.Settings
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class NotificationSettingsPage : MvxContentPage<NotificationSettingsViewModel>
   {
      /// <summary>
      /// The hand-built InitializeComponent replaces the XAML-generated one, so every view is
      /// created in code here.
      /// </summary>
      public NotificationSettingsPage() => InitializeComponent();

      private void InitializeComponent()
      {
         INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
         NameScope.SetNameScope(this, nameScope);
         nameScope.RegisterName("this", this);
         @this = this;

         var resources = new ResourceDictionary();
         Resources = resources;
         resources.Add("InverseBoolConverter", new InverseBoolConverter());
         resources.Add("HtmlConverter", new HtmlLabelConverter());

         var shadowItemStyle = new Style(typeof(ShadowFrame));
         shadowItemStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 0) });
         shadowItemStyle.Setters.Add(new Setter { Property = Xamarin.Forms.Layout.PaddingProperty, Value = new Thickness(17) });
         resources.Add("ShadowItemStyle", shadowItemStyle);

         var bulletPointStyle = new Style(typeof(Label));
         bulletPointStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("PrimaryFontNormal") });
         bulletPointStyle.Setters.Add(new Setter { Property = Label.TextProperty, Value = Localize("Bullet") });
         bulletPointStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Black") });
         bulletPointStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
         bulletPointStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 9d });
         bulletPointStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
         bulletPointStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 0) });
         resources.Add("BulletPointStyle", bulletPointStyle);

         var bulletStyle = new Style(typeof(Label));
         bulletStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("PrimaryFontNormal") });
         bulletStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 14d });
         bulletStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Black") });
         resources.Add("BulletStyle", bulletStyle);

         NavigationPage.SetHasNavigationBar(this, false);
         Style = (Style)FindResource("BackgroundStyle");

         var root = new StackLayout();

         var header = new NavigationHeader();
         header.Title = Localize("NotificationSettingsTitle");
         header.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkBack);
         header.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
         header.BackgroundColor = (Color)FindResource("White");
         root.Children.Add(header);

         var scroll = new ScrollView();
         var content = new StackLayout
         {
            Margin = new Thickness(10, 0, 10, 0),
            Spacing = 0
         };

         var inverseBoolConverter = (IValueConverter)FindResource("InverseBoolConverter");

         var accountsLoadingFrame = new ShadowFrame
         {
            Padding = new Thickness(0),
            CornerRadius = 0f,
            IsClippedToBounds = true
         };
         accountsLoadingFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
         var accountsSkeleton = new SkeletonLoadListViewBlock();
         accountsSkeleton.SetValue(SkeletonLoadListViewBlock.RepeatCountProperty, 1);
         accountsSkeleton.SetValue(SkeletonLoadListViewBlock.TopLineWidthPercentProperty, 0.4f);
         accountsSkeleton.SetValue(SkeletonLoadListViewBlock.SecondLineWidthPercentProperty, 0.3f);
         accountsSkeleton.IsClippedToBounds = true;
         accountsSkeleton.Margin = new Thickness(8, 0, 12, 0);
         accountsSkeleton.SetBinding(Controls.Deprecated.SkeletonLoad.IsBusyProperty, new Binding("IsBusy"));
         accountsLoadingFrame.Content = accountsSkeleton;
         content.Children.Add(accountsLoadingFrame);

         var accountsFrame = new ShadowFrame
         {
            Padding = new Thickness(0),
            Margin = new Thickness(8, 0, 8, 8),
            CornerRadius = 0f
         };
         accountsFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: inverseBoolConverter));
         var accountsRepeater = new Repeater();
         accountsRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("AccountGroupItems"));
         var accountTemplate = new DataTemplate();
         ((IDataTemplate)accountTemplate).LoadTemplate = new AccountGroupTemplate
         {
            parentValues = new object[] { accountTemplate, accountsRepeater, accountsFrame, content, scroll, root, this },
            root = this
         }.LoadDataTemplate;
         accountsRepeater.SetValue(Repeater.ItemTemplateProperty, accountTemplate);
         accountsFrame.Content = accountsRepeater;
         content.Children.Add(accountsFrame);

         var useCasesRepeater = new Repeater();
         useCasesRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("GeneralUseCases"));
         useCasesRepeater.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: inverseBoolConverter));
         useCasesRepeater.Margin = new Thickness(8, 0, 8, 8);
         var useCaseTemplate = new DataTemplate();
         ((IDataTemplate)useCaseTemplate).LoadTemplate = new UseCaseTemplate
         {
            parentValues = new object[] { useCaseTemplate, useCasesRepeater, content, scroll, root, this },
            root = this
         }.LoadDataTemplate;
         useCasesRepeater.SetValue(Repeater.ItemTemplateProperty, useCaseTemplate);
         content.Children.Add(useCasesRepeater);

         var useCasesLoadingFrame = new ShadowFrame
         {
            Padding = new Thickness(0),
            CornerRadius = 0f,
            IsClippedToBounds = true
         };
         useCasesLoadingFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy"));
         var useCasesSkeleton = new SkeletonLoadUseCaseBlock();
         useCasesSkeleton.SetBinding(Controls.Deprecated.SkeletonLoad.IsBusyProperty, new Binding("IsBusy"));
         useCasesSkeleton.SetValue(SkeletonLoadUseCaseBlock.TopLineWidthPercentProperty, 0.5f);
         useCasesSkeleton.SetValue(SkeletonLoadUseCaseBlock.SecondLineWidthPercentProperty, 0.5f);
         useCasesSkeleton.Margin = new Thickness(8, 0, 12, 0);
         useCasesSkeleton.SetValue(SkeletonLoadUseCaseBlock.BlockCountProperty, 3);
         useCasesSkeleton.SetValue(SkeletonLoadUseCaseBlock.ThirdWidthPercentProperty, 0.5f);
         useCasesLoadingFrame.Content = useCasesSkeleton;
         content.Children.Add(useCasesLoadingFrame);

         var marketingFrame = new ShadowFrame
         {
            Padding = new Thickness(0),
            Margin = new Thickness(8, 0, 8, 0),
            CornerRadius = 0f
         };
         marketingFrame.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsBusy", converter: inverseBoolConverter));
         var marketingUseCase = new NotificationUseCaseCtrl();
         marketingUseCase.SetBinding(NotificationUseCaseCtrl.UseCaseProperty, new Binding("MarketingUseCase"));
         marketingUseCase.SubTextColor = (Color)FindResource("Black");
         marketingFrame.Content = marketingUseCase;
         content.Children.Add(marketingFrame);

         var otherNotifications = new StackLayout
         {
            Orientation = StackOrientation.Vertical,
            Margin = new Thickness(15, 20, 0, 0),
            Padding = new Thickness(0, 0, 0, 24),
            Spacing = 5
         };

         var otherNotificationsLabel = new Label();
         otherNotificationsLabel.Text = Localize("OtherNotificationsLabel");
         otherNotificationsLabel.Style = (Style)FindResource("Heading2aDarkLabelStyle");
         otherNotificationsLabel.FontFamily = (string)FindResource("PrimaryFontBold");
         otherNotificationsLabel.FontSize = 20;
         otherNotificationsLabel.AutomationId = "OtherNotificationsLabel";
         otherNotifications.Children.Add(otherNotificationsLabel);

         var alwaysOnDescriptionLabel = new Label();
         alwaysOnDescriptionLabel.Text = Localize("AlwaysOnDescriptionLabel");
         alwaysOnDescriptionLabel.FontSize = 14;
         alwaysOnDescriptionLabel.Style = (Style)FindResource("ListTitleStyle");
         alwaysOnDescriptionLabel.FontFamily = (string)FindResource("PrimaryFontNormal");
         alwaysOnDescriptionLabel.LineBreakMode = LineBreakMode.WordWrap;
         alwaysOnDescriptionLabel.AutomationId = "AlwaysOnDescriptionLabel";
         otherNotifications.Children.Add(alwaysOnDescriptionLabel);

         var bullets = new StackLayout
         {
            Padding = new Thickness(0, 8, 0, 0),
            Spacing = 3
         };

         var bulletOneRow = new StackLayout { Orientation = StackOrientation.Horizontal };
         bulletOneRow.Children.Add(new Label { Style = (Style)FindResource("BulletPointStyle") });
         var bulletOneLabel = new Label();
         bulletOneLabel.Text = Localize("AlwaysOnBulletOne");
         bulletOneLabel.Style = (Style)FindResource("BulletStyle");
         Grid.SetRow(bulletOneLabel, 0);
         Grid.SetColumn(bulletOneLabel, 1);
         bulletOneLabel.LineBreakMode = LineBreakMode.WordWrap;
         bulletOneLabel.AutomationId = "AlwaysOnBulletOne";
         bulletOneRow.Children.Add(bulletOneLabel);
         bullets.Children.Add(bulletOneRow);

         var bulletTwoRow = new StackLayout { Orientation = StackOrientation.Horizontal };
         bulletTwoRow.Children.Add(new Label { Style = (Style)FindResource("BulletPointStyle") });
         var bulletTwoLabel = new Label();
         bulletTwoLabel.Text = Localize("AlwaysOnBulletTwo");
         bulletTwoLabel.Style = (Style)FindResource("BulletStyle");
         bulletTwoLabel.LineBreakMode = LineBreakMode.WordWrap;
         bulletTwoLabel.AutomationId = "AlwaysOnBulletTwo";
         bulletTwoRow.Children.Add(bulletTwoLabel);
         bullets.Children.Add(bulletTwoRow);

         var bulletThreeRow = new StackLayout { Orientation = StackOrientation.Horizontal };
         bulletThreeRow.Children.Add(new Label { Style = (Style)FindResource("BulletPointStyle") });
         var bulletThreeLabel = new Label();
         bulletThreeLabel.Text = Localize("AlwaysOnBulletThree");
         bulletThreeLabel.Style = (Style)FindResource("BulletStyle");
         bulletThreeLabel.LineBreakMode = LineBreakMode.WordWrap;
         bulletThreeLabel.AutomationId = "AlwaysOnBulletThree";
         bulletThreeRow.Children.Add(bulletThreeLabel);
         bullets.Children.Add(bulletThreeRow);

         otherNotifications.Children.Add(bullets);
         content.Children.Add(otherNotifications);

         scroll.Content = content;
         root.Children.Add(scroll);
         Content = root;
      }

      private object FindResource(string key)
      {
         // Page-level resources win over application resources; a key found in neither makes the
         // application dictionary indexer throw.
         if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;
         return Application.Current.Resources[key];
      }

      /// <summary>
      /// ProvideValue is called with no service provider, so MvxLang must resolve the key without
      /// one.
      /// </summary>
      private static string Localize(string key) =>
         (string)((IMarkupExtension)new MvxLang { Source = key }).ProvideValue(null);

      // The page's own x:Name field and the loaders of its two row templates, which nothing
      // held; their cells are built by CreateNotificationAccountCell (NotificationSettingsPage.AccountRowTemplate.cs) and
      // CreateNotificationUseCaseTemplate (NotificationSettingsPage.UseCaseRowTemplate.cs).
      private NotificationSettingsPage @this;

      /// <summary>
      /// Holds the page so that the account template's load delegate can have it build each account
      /// cell.
      /// </summary>
      private class AccountGroupTemplate
      {
         public object[] parentValues;
         public NotificationSettingsPage root;

         /// <summary>
         /// Each call returns a new cell from the page, one per account group item.
         /// </summary>
         public object LoadDataTemplate() => root.CreateNotificationAccountCell();
      }

      private class UseCaseTemplate
      {
         public object[] parentValues;
         public NotificationSettingsPage root;

         /// <summary>
         /// Unlike the account loader, this one gets a DataTemplate from the page and builds its
         /// content, so each item still receives a new view.
         /// </summary>
         public object LoadDataTemplate() => root.CreateNotificationUseCaseTemplate().CreateContent();
      }
   }
}
