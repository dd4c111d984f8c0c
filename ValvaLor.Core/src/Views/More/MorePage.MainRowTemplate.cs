/*
 * Builds the More page's menu rows in code and loads the page's XAML at runtime.
 * __InitComponentRuntime loads the XAML, then stores the element named "this" in the @this field.
 * CreateMoreMenuItemTemplate returns a template that, for each item, makes a horizontal row with a
 * bound name label and a fixed chevron icon. Its styles come from FindStaticResource, which checks
 * page resources before application resources.
 */
using ValvaLor.Core.Framework;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.More;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.More
{
    public partial class MorePage: MvvmCross.Forms.Views.MvxContentPage<MoreViewModel>
    {
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private global::MvvmCross.Forms.Views.MvxContentPage<global::ValvaLor.Core.ViewModels.More.MoreViewModel> @this;

		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void __InitComponentRuntime() {
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml<global::ValvaLor.Core.Views.More.MorePage>(this, typeof(global::ValvaLor.Core.Views.More.MorePage));
			// This lookup comes after LoadFromXaml because that load creates the named element.
			this.@this = global::Xamarin.Forms.NameScopeExtensions.FindByName<global::MvvmCross.Forms.Views.MvxContentPage<global::ValvaLor.Core.ViewModels.More.MoreViewModel>>((global::Xamarin.Forms.Element)this, "this");
		}

		private DataTemplate CreateMoreMenuItemTemplate()
		{
			return new DataTemplate(() =>
			{
				var row = new StackLayout
				{
					Orientation = StackOrientation.Horizontal
				};
				// The accessibility description and hint bindings are built by A11yText from these
				// paths, with ProvideValue given a null service provider.
				row.SetBinding(SemanticEffect.DescriptionProperty,
					new A11yText { Values = "Source.Name" }.ProvideValue(null));
				row.SetBinding(SemanticEffect.HintProperty,
					new A11yText { Values = "Source.A11y_Hint" }.ProvideValue(null));

				var nameLabel = new Label
				{
					Style = (Style)FindStaticResource("LinkLabel1Style"),
					VerticalTextAlignment = TextAlignment.Center,
					TextColor = (Color)FindStaticResource("Black"),
					Margin = new Thickness(0, 12, 0, 12),
					HorizontalOptions = LayoutOptions.StartAndExpand,
					VerticalOptions = LayoutOptions.Center,
					AutomationId = "MoreMainRowTemplateLabel"
				};
				// Binds to each item's Name, so every row shows its own item.
				nameLabel.SetBinding(Label.TextProperty, nameof(MoreModel.Name));
				row.Children.Add(nameLabel);

				var chevron = new CachedImage
				{
					Source = (ImageSource)new FFImageLoading.Forms.ImageSourceConverter().ConvertFromInvariantString("IconChevronRightMediumBlack"),
					Margin = new Thickness(6, 0, 0, 0),
					WidthRequest = 14,
					HeightRequest = 14,
					VerticalOptions = LayoutOptions.Center,
					HorizontalOptions = LayoutOptions.End
				};
				row.Children.Add(chevron);

				// The row is wrapped in a ViewCell because list templates must return a cell.
				return new ViewCell
				{
					View = row
				};
			});
		}

		private object FindStaticResource(string key)
		{
			// Page resources win. A key missing there is looked up in the application resources,
			// whose indexer throws if the key is absent there too.
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}
	}
}
