/*
 * Builds the visual tree for one received invitation row in code: a block with the nickname and
 * masked number, a horizontal pair of confirm and delete buttons, and a separator. Every style,
 * localized text, element reference and accessibility binding is resolved through
 * ProvideMarkupValue, which runs a markup extension against the element being set and its
 * ancestors. The row's binding context is the invitation item. Both commands are read from the
 * ViewModel of the object that "this" resolves to, and the item itself is passed as the command
 * parameter.
 */
using System;
using System.Linq;
using ValvaLor.Api.Models;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Framework;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Bindings;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.Money.Money2Money
{
	[XamlFilePath("Views/Money/Money2Money/PendingInvitationsTab.xaml")]
	public partial class PendingInvitationsTab : TabbedContentView<PendingInvitationsViewModel>
	{
		private sealed partial class InvitationItemTemplate
		{
			/// <summary>
			/// Creates each element top down, configures it fully, then adds it to its parent, and
			/// returns the root StackLayout typed as object.
			/// </summary>
			internal object LoadDataTemplate()
			{
				var root = new StackLayout();
				// One name scope serves the whole row and is passed to every markup lookup, so it
				// is attached to the root before any lookup runs.
				var nameScope = new NameScope();
				NameScope.SetNameScope(root, nameScope);
				root.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "requestStyle" }, nameScope, VisualElement.StyleProperty, root);

				var detailsLayout = new StackLayout { Spacing = 0 };
				// The description is a binding built by A11yText from the Values string, and is
				// applied to the inner layout that holds both labels.
				detailsLayout.SetBinding(SemanticEffect.DescriptionProperty, (BindingBase)ProvideMarkupValue(new A11yText { Values = "Source.Nickname | Source.Number" }, nameScope, SemanticEffect.DescriptionProperty, detailsLayout, root));

				var nameLabel = new Label();
				nameLabel.SetBinding(Label.TextProperty, new Binding("Nickname"));
				nameLabel.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "localListTitleStyle" }, nameScope, VisualElement.StyleProperty, nameLabel, detailsLayout, root);
				nameLabel.AutomationId = "FriendNameLabel";
				detailsLayout.Children.Add(nameLabel);

				var numberLabel = new Label();
				var numberBinding = new Binding("Number");
				// The target chain starts at the Binding object rather than the label, because
				// Converter is a property of the Binding, followed by the label and its ancestors.
				numberBinding.Converter = (IValueConverter)ProvideMarkupValue(new StaticResourceExtension { Key = "MaskedConverter" }, nameScope, typeof(Binding).GetProperty(nameof(Binding.Converter)), numberBinding, numberLabel, detailsLayout, root);
				// This pattern string goes to MaskedConverter unchanged as its converter
				// parameter.
				numberBinding.ConverterParameter = "XXX-XXX-XXXX";
				numberLabel.SetBinding(Label.TextProperty, numberBinding);
				numberLabel.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "listItemDetailStyle" }, nameScope, VisualElement.StyleProperty, numberLabel, detailsLayout, root);
				numberLabel.AutomationId = "FriendPhoneNumberLabel";
				detailsLayout.Children.Add(numberLabel);
				root.Children.Add(detailsLayout);

				var buttonsLayout = new StackLayout { Spacing = 8, Orientation = StackOrientation.Horizontal };
				// The trigger compares the inverted IsLastItem value with "False". When they
				// match, its setter gives the button row a 16-unit bottom margin.
				var lastItemTrigger = new DataTrigger(typeof(StackLayout))
				{
					Binding = new Binding("IsLastItem", converter: new InvertedBoolConverter()),
					Value = "False"
				};
				lastItemTrigger.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 16) });
				buttonsLayout.Triggers.Add(lastItemTrigger);

				var confirmButton = new Button();
				confirmButton.Text = (string)ProvideMarkupValue(new MvxLang { Source = "ConfirmButtonLabel" }, nameScope, Button.TextProperty, confirmButton, buttonsLayout, root);
				// The "this" reference is resolved through the name scope and the target chain.
				// Using it as the Source makes the command path resolve against that object
				// instead of the row's item.
				var confirmSource = ProvideMarkupValue(new ReferenceExtension { Name = "this" }, nameScope, typeof(Binding).GetProperty(nameof(Binding.Source)), confirmButton, buttonsLayout, root);
				confirmButton.SetBinding(Button.CommandProperty, new Binding("ViewModel.ConfirmFriendRequestCommand", source: confirmSource));
				// Binding to "." passes the whole invitation item to the command, so the view
				// model knows which request was confirmed.
				confirmButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
				confirmButton.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "PrimarySmallButtonStyle" }, nameScope, VisualElement.StyleProperty, confirmButton, buttonsLayout, root);
				confirmButton.SetBinding(SemanticEffect.DescriptionProperty, (BindingBase)ProvideMarkupValue(new A11yText { Values = "ConfirmButtonLabel" }, nameScope, SemanticEffect.DescriptionProperty, confirmButton, buttonsLayout, root));
				confirmButton.SetBinding(SemanticEffect.HintProperty, (BindingBase)ProvideMarkupValue(new A11yText { Values = "ConfirmButtonLabel" }, nameScope, SemanticEffect.HintProperty, confirmButton, buttonsLayout, root));
				// Keeps the button in the accessibility tree so the semantic description and hint
				// set above are exposed.
				AutomationProperties.SetIsInAccessibleTree(confirmButton, true);
				confirmButton.AutomationId = "ConfirmButton";
				buttonsLayout.Children.Add(confirmButton);

				var deleteButton = new Button();
				deleteButton.Text = (string)ProvideMarkupValue(new MvxLang { Source = "DeleteButtonLabel" }, nameScope, Button.TextProperty, deleteButton, buttonsLayout, root);
				var deleteSource = ProvideMarkupValue(new ReferenceExtension { Name = "this" }, nameScope, typeof(Binding).GetProperty(nameof(Binding.Source)), deleteButton, buttonsLayout, root);
				// Follows the confirm button's pattern: the same "this" source and item parameter,
				// with the delete command.
				deleteButton.SetBinding(Button.CommandProperty, new Binding("ViewModel.DeleteFriendRequestCommand", source: deleteSource));
				deleteButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
				deleteButton.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "SmallDefaultButtonStyle" }, nameScope, VisualElement.StyleProperty, deleteButton, buttonsLayout, root);
				deleteButton.SetBinding(SemanticEffect.DescriptionProperty, (BindingBase)ProvideMarkupValue(new A11yText { Values = "DeleteButtonLabel" }, nameScope, SemanticEffect.DescriptionProperty, deleteButton, buttonsLayout, root));
				deleteButton.SetBinding(SemanticEffect.HintProperty, (BindingBase)ProvideMarkupValue(new A11yText { Values = "DeleteButtonLabel" }, nameScope, SemanticEffect.HintProperty, deleteButton, buttonsLayout, root));
				AutomationProperties.SetIsInAccessibleTree(deleteButton, true);
				deleteButton.AutomationId = "DeleteButton";
				buttonsLayout.Children.Add(deleteButton);
				root.Children.Add(buttonsLayout);

				var separator = new BoxView();
				separator.Style = (Style)ProvideMarkupValue(new StaticResourceExtension { Key = "SeparatorStyle" }, nameScope, VisualElement.StyleProperty, separator, root);
				separator.Margin = new Thickness(0, 8, 0, 0);
				// The inverted IsLastItem binding hides the separator under the last row and shows
				// it under every other row.
				separator.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLastItem", converter: new InvertedBoolConverter()));
				root.Children.Add(separator);

				return root;
			}

			/// <summary>
			/// Wraps the target chain and name scope in a service provider, so any markup extension
			/// can find the property it sets and the elements above it.
			/// </summary>
			private object ProvideMarkupValue(IMarkupExtension extension, INameScope nameScope, object targetProperty, params object[] targets)
			{
				var serviceProvider = new XamlServiceProvider();
				// Targets are ordered innermost first, and parentValues is appended after them, so
				// lookups such as resource keys and references can walk from the element outward
				// to its ancestors.
				var valueTargetProvider = new SimpleValueTargetProvider(targets.Concat(parentValues).ToArray(), targetProperty, nameScope);
				serviceProvider.Add(typeof(IProvideValueTarget), valueTargetProvider);
				// The same provider object is registered for both IProvideValueTarget and
				// IReferenceProvider, so value-target queries and name lookups see one chain.
				serviceProvider.Add(typeof(IReferenceProvider), valueTargetProvider);
				return extension.ProvideValue(serviceProvider);
			}
		}
	}
}
