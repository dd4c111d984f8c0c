/*
 * Builds in code the row view for a sent invitation. The row shows the friend's nickname and
 * masked number, a send-link button wired to the page's view model command, and a separator hidden
 * on the last item. Resources are found by walking up the element's parents, then falling back to
 * application resources. Localized text and accessibility bindings come from markup extensions.
 * Each extension gets a XAML service provider whose target chain is the element, its ancestors in
 * the row, and finally this tab.
 */
using System;
using System.Linq;
using ValvaLor.Core.Framework;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.Money.Money2Money
{
	public partial class PendingInvitationsTab : Core.Controls.TabbedContentView<ViewModels.Money.Money2Money.PendingInvitationsViewModel>
	{
		private View CreateInvitationItemView()
		{
			var root = new StackLayout();
			var scope = new NameScope();
			// The scope is attached to the root so that markup extensions resolving references
			// look up names within this row.
			NameScope.SetNameScope(root, scope);
			root.Style = (Style)LookupResource("requestStyle");

			var details = new StackLayout { Spacing = 0 };
			// The description joins Source.Nickname and Source.Number. The target chain is
			// details, then root, and CreateValueTarget appends this tab.
			details.SetBinding(SemanticEffect.DescriptionProperty, ProvideA11yText("Source.Nickname | Source.Number", SemanticEffect.DescriptionProperty, scope, details, root));

			var nameLabel = new Label();
			nameLabel.SetBinding(Label.TextProperty, new Binding("Nickname"));
			nameLabel.Style = (Style)LookupResource("localListTitleStyle");
			nameLabel.AutomationId = "FriendNameLabel";
			details.Children.Add(nameLabel);

			var numberLabel = new Label();
			// The converter parameter gives the mask pattern applied to the number.
			numberLabel.SetBinding(Label.TextProperty, new Binding("Number", converter: (IValueConverter)LookupResource("MaskedConverter"), converterParameter: "XXX-XXX-XXXX"));
			numberLabel.Style = (Style)LookupResource("listItemDetailStyle");
			numberLabel.AutomationId = "FriendPhoneNumberLabel";
			details.Children.Add(numberLabel);

			root.Children.Add(details);

			var sendLinkButton = new Button();
			sendLinkButton.Text = (string)new MvvmCross.Forms.Bindings.MvxLang { Source = "SendLinkButtonLabel" }.ProvideValue(CreateValueTarget(Button.TextProperty, scope, sendLinkButton, root));
			// The source is this tab rather than the row's binding context, so the command comes
			// from the page's view model. The parameter "." passes the row item itself.
			sendLinkButton.SetBinding(Button.CommandProperty, new Binding("ViewModel.SendLinkCommand", source: this));
			sendLinkButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
			sendLinkButton.Style = (Style)LookupResource("SmallDefaultButtonStyle");
			sendLinkButton.SetBinding(SemanticEffect.DescriptionProperty, ProvideA11yText("SendLinkButtonLabel", SemanticEffect.DescriptionProperty, scope, sendLinkButton, root));
			sendLinkButton.SetBinding(SemanticEffect.HintProperty, ProvideA11yText("SendLinkButtonLabel", SemanticEffect.HintProperty, scope, sendLinkButton, root));
			AutomationProperties.SetIsInAccessibleTree(sendLinkButton, true);
			sendLinkButton.AutomationId = "SendLinkButton";
			root.Children.Add(sendLinkButton);

			var separator = new BoxView();
			separator.Style = (Style)LookupResource("SeparatorStyle");
			separator.Margin = new Thickness(0, 8, 0, 0);
			// The separator shows unless IsLastItem is true.
			separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: new InvertedBoolConverter()));
			root.Children.Add(separator);

			return root;
		}

		private object LookupResource(string key)
		{
			// Starts at this tab and climbs Parent. The first dictionary that is created and holds
			// the key wins, so nearer resources shadow outer ones.
			for (Element element = this; element != null; element = element.Parent)
			{
				if (element is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out var value))
					return value;
			}

			if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out var applicationValue))
				return applicationValue;

			// Callers cast the result, so a missing key gives a null style or converter rather
			// than an error.
			return null;
		}

		private BindingBase ProvideA11yText(string values, BindableProperty property, INameScope scope, params object[] targetAndParents)
		{
			return new A11yText { Values = values }.ProvideValue(CreateValueTarget(property, scope, targetAndParents));
		}

		private IServiceProvider CreateValueTarget(object property, INameScope scope, params object[] targetAndParents)
		{
			// The tab is appended last, so the parent list ends at this page. One object serves
			// both registered services.
			var target = new SimpleValueTargetProvider(targetAndParents.Concat(new object[] { this }).ToArray(), property, scope);
			var provider = new XamlServiceProvider();
			provider.Add(typeof(IProvideValueTarget), target);
			provider.Add(typeof(IReferenceProvider), target);
			return provider;
		}
	}
}
