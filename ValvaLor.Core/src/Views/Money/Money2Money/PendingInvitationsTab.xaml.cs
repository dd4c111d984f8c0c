/*
 * Builds the tab's view in code: styles and template selectors, then a grouped Requests list shown
 * through a skeleton loader bound to IsBusy.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Bindings;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.Money.Money2Money
{
    public partial class PendingInvitationsTab : Controls.TabbedContentView<PendingInvitationsViewModel>
    {
        /// <summary>
        /// Assigned this instance in InitializeComponent, alongside the "this" name-scope entry.
        /// </summary>
        private PendingInvitationsTab @this;

        /// <summary>
        /// Received and sent requests share one selector type, fed header templates for group
        /// headers and item templates for rows.
        /// </summary>
        private void InitializeComponent()
        {
            INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
            NameScope.SetNameScope(this, nameScope);
            nameScope.RegisterName("this", this);
            if (StyleId == null)
                StyleId = "this";
            @this = this;

            Resources.Add("MaskedConverter", new MaskedConverter());

            var requestStyle = new Style(typeof(StackLayout));
            requestStyle.Setters.Add(new Setter { Property = Layout.PaddingProperty, Value = new Thickness(24, 8) });
            requestStyle.Setters.Add(new Setter { Property = StackLayout.SpacingProperty, Value = 8d });
            Resources.Add("requestStyle", requestStyle);

            var localListTitleStyle = new Style(typeof(Label))
            {
                BasedOn = (Style)Application.Current.Resources["BaseListTitleStyle"]
            };
            localListTitleStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 8) });
            localListTitleStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            localListTitleStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            Resources.Add("localListTitleStyle", localListTitleStyle);

            var listItemDetailStyle = new Style(typeof(Label));
            listItemDetailStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = Application.Current.Resources["PrimaryFontNormal"] });
            listItemDetailStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            listItemDetailStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Application.Current.Resources["Grey"] });
            listItemDetailStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
            listItemDetailStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            Resources.Add("listItemDetailStyle", listItemDetailStyle);

            var requestHeaderStyle = new Style(typeof(Label));
            requestHeaderStyle.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding("ConnectionType") });
            requestHeaderStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });
            requestHeaderStyle.Setters.Add(new Setter { Property = Label.TextTransformProperty, Value = TextTransform.Uppercase });
            requestHeaderStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            requestHeaderStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = Application.Current.Resources["PrimaryFontBolder"] });
            requestHeaderStyle.Setters.Add(new Setter { Property = Label.PaddingProperty, Value = new Thickness(24, 0) });
            requestHeaderStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 30d });
            requestHeaderStyle.Setters.Add(new Setter { Property = AttachedProperties.LetterSpacingProperty, Value = 0.1m });
            Resources.Add("requestHeaderStyle", requestHeaderStyle);

            var receivedHeaderTemplate = new DataTemplate(LoadReceivedHeaderTemplate);
            Resources.Add("receivedHeaderTemplate", receivedHeaderTemplate);

            var receivedTemplate = new DataTemplate(LoadReceivedTemplate);
            Resources.Add("receivedTemplate", receivedTemplate);

            var sentTemplate = new DataTemplate(LoadSentTemplate);
            Resources.Add("sentTemplate", sentTemplate);

            var sentHeaderTemplate = new DataTemplate(LoadSentHeaderTemplate);
            Resources.Add("sentHeaderTemplate", sentHeaderTemplate);

            var requestsHeaderTemplateSelector = new RequestsTemplateSelector
            {
                ReceivedTemplate = receivedHeaderTemplate,
                SentTemplate = sentHeaderTemplate
            };
            Resources.Add("requestsHeaderTemplateSelector", requestsHeaderTemplateSelector);

            var requestsTemplateSelector = new RequestsTemplateSelector
            {
                ReceivedTemplate = receivedTemplate,
                SentTemplate = sentTemplate
            };
            Resources.Add("requestsTemplateSelector", requestsTemplateSelector);

            var skeleton = new SkeletonLoad();
            var requestsList = new CollectionView();
            var emptyView = new Grid();
            var emptyLabel = new Label();

            skeleton.SetBinding(SkeletonLoad.IsBusyProperty, new Binding("IsBusy"));
            Grid.SetRow(skeleton, 1);
            skeleton.SkeletonTemplate = new DataTemplate(LoadSkeletonTemplate);

            requestsList.Margin = new Thickness(0, 16, 0, 0);
            requestsList.HorizontalOptions = LayoutOptions.FillAndExpand;
            requestsList.VerticalOptions = LayoutOptions.FillAndExpand;
            requestsList.SetBinding(ItemsView.ItemsSourceProperty, new Binding("Requests"));
            requestsList.IsGrouped = true;
            requestsList.SelectionMode = SelectionMode.None;
            requestsList.GroupHeaderTemplate = requestsHeaderTemplateSelector;
            requestsList.ItemTemplate = requestsTemplateSelector;

            emptyView.HorizontalOptions = LayoutOptions.Center;
            emptyView.VerticalOptions = LayoutOptions.Fill;

            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new object[] { emptyLabel, emptyView, requestsList, skeleton, this }, Label.TextProperty, nameScope));
            emptyLabel.Text = (string)new MvxLang { Source = "EmptyRequestsLabel" }.ProvideValue(serviceProvider);
            emptyLabel.HorizontalTextAlignment = TextAlignment.Center;
            emptyLabel.Padding = new Thickness(24, 16);
            emptyLabel.Style = (Style)Application.Current.Resources["DescriptiveTextStyle"];
            emptyLabel.AutomationId = "EmptyRequestListLabel";

            emptyView.Children.Add(emptyLabel);
            requestsList.EmptyView = emptyView;
            skeleton.View = requestsList;
            Content = skeleton;
        }
    }
}
