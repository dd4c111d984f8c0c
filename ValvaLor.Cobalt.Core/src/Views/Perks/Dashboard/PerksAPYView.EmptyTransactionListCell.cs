/*
 * Builds, in code, the list cell shown when there are no transactions: a centered grey label whose
 * text and accessibility description are localized through MvxLang. Because MvxLang is a XAML
 * markup extension, the code gives it a small service provider that reports the target object and
 * property, as the XAML loader would. Colors and fonts come from the view's resources first, then
 * from the application's.
 */
using System;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core.Controls;
using MvvmCross.Forms.Bindings;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    [XamlFilePath("Views/Perks/Dashboard/PerksAPYView.xaml")]
    public partial class PerksAPYView : BaseMvxContentView<PerksAPYViewModel>
    {
        private ViewCell CreateEmptyTransactionListCell()
        {
            var label = new Label();
            var cell = new ViewCell();

            // The localized description is set on the cell itself, so assistive technology reads
            // it for the whole row.
            cell.SetValue(SemanticEffect.DescriptionProperty,
                ProvideLanguageValue("EmptyTransactionListLabel", cell, SemanticEffect.DescriptionProperty));

            label.Text = (string)ProvideLanguageValue("EmptyTransactionListLabel", label, Label.TextProperty);
            label.TextColor = (Color)LookupStaticResource("Grey");
            label.FontFamily = (string)LookupStaticResource("PrimaryFontNormal");
            label.FontSize = 18d;
            label.Margin = new Thickness(20d);
            label.HorizontalOptions = LayoutOptions.Center;
            label.HorizontalTextAlignment = TextAlignment.Center;
            label.VerticalOptions = LayoutOptions.Center;
            label.VerticalTextAlignment = TextAlignment.Center;
            // The label is excluded from accessibility, leaving the cell's description as the only
            // text that is announced.
            label.SetValue(SemanticEffect.SemanticInclusionProperty, SemanticInclusion.Exclude);

            cell.View = label;
            return cell;
        }

        private object LookupStaticResource(string key)
        {
            // Resources can be null on this view, so it is checked before the lookup; a key
            // missing from both dictionaries makes the application indexer throw.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            return Application.Current.Resources[key];
        }

        private static object ProvideLanguageValue(string source, BindableObject target, BindableProperty property)
        {
            IMarkupExtension language = new MvxLang { Source = source };
            return language.ProvideValue(new ValueTargetProvider(target, property));
        }

        private sealed class ValueTargetProvider : IServiceProvider, IProvideValueTarget
        {
            public ValueTargetProvider(object targetObject, object targetProperty)
            {
                TargetObject = targetObject;
                TargetProperty = targetProperty;
            }

            public object TargetObject { get; }

            public object TargetProperty { get; }

            /// <summary>
            /// Only IProvideValueTarget is answered; any other requested service returns null.
            /// </summary>
            public object GetService(Type serviceType)
            {
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
