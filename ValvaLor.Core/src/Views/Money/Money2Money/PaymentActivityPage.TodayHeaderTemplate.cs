/*
 * Builds the header template for the payment activity list: each header is a Label whose text
 * comes from the MvxLang lookup of "Today", with colors and style taken from page resources before
 * application resources. ValueTargetProvider lets that markup extension be called from code.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.Framework;
using ValvaLor.Core.ViewModels;
using ValvaLor.Api.Enums;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using FFImageLoading;
using FFImageLoading.Transformations;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using Plugin.Settings;

namespace ValvaLor.Core.Views.Money.Money2Money {
	public partial class PaymentActivityPage : MvxContentPage<ValvaLor.Core.ViewModels.Money.Money2Money.PaymentActivityViewModel> {
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.Money.Money2Money.PaymentActivityViewModel> @this;
		/// <summary>
		/// FindByName finds "this" only after LoadFromXaml has built the element tree, so this
		/// order must stay.
		/// </summary>
		private void __InitComponentRuntime() {
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof (PaymentActivityPage));
			this.@this = this.FindByName<MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.Money.Money2Money.PaymentActivityViewModel>>("this");
		}

		private DataTemplate CreateDateHeaderTemplate() {
			// The factory runs once per header, so each header gets its own Label.
			return new DataTemplate(() => {
				var label = new Label();
				var lang = new MvxLang { Source = "Today" };
				// The provider names the label and TextProperty as the target, as XAML would.
				label.Text = (string)lang.ProvideValue(new ValueTargetProvider(label, Label.TextProperty));
				// If neither dictionary has the key, FindResource returns null and unboxing it to
				// Color throws.
				label.TextColor = (Color)FindResource("White");
				label.BackgroundColor = (Color)FindResource("DarkGray");
				label.Style = (Style)FindResource("DateHeaderStyle");
				return label;
			});
		}

		private object FindResource(string key) {
			if (Resources != null && Resources.TryGetValue(key, out var value))
				return value;
			if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
				return value;
			return null;
		}

		private sealed class ValueTargetProvider : IServiceProvider, IProvideValueTarget {
			public ValueTargetProvider(object targetObject, object targetProperty) {
				TargetObject = targetObject;
				TargetProperty = targetProperty;
			}

			public object TargetObject { get; }

			public object TargetProperty { get; }

			public object GetService(Type serviceType) {
				// Only IProvideValueTarget is served; any other request gets null.
				return serviceType == typeof(IProvideValueTarget) ? this : null;
			}
		}
	}
}
