/*
 * Builds the cell template shown when the transaction list is empty: one centered, localized label
 * in a ViewCell, styled from resources. Resource lookup checks the view's own dictionary before
 * the application's and returns null when neither has the key.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core;
using ValvaLor.Cobalt.Core.Navigation;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Extensions;
using ValvaLor.Core.Services;
using Newtonsoft.Json;
using FFImageLoading.Forms;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Constants;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using xct = Xamarin.CommunityToolkit.UI.Views;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    public partial class PerksGotYourBackView : BaseMvxContentView<PerksGotYourBackViewModel>
    {
        private DataTemplate CreateEmptyTransactionListTemplate()
        {
            // The factory runs each time the template is inflated, so every cell gets its own
            // Label instance.
            return new DataTemplate(() =>
            {
                var emptyLabel = new Label
                {
                    Text = (string)((IMarkupExtension)new MvxLang { Source = "EmptyTransactionListLabel" }).ProvideValue(null),
                    TextColor = (Color)FindStaticResource("Grey"),
                    FontFamily = (string)FindStaticResource("PrimaryFontNormal"),
                    FontSize = 18d,
                    Margin = new Thickness(20d),
                    HorizontalOptions = LayoutOptions.Center,
                    HorizontalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    VerticalTextAlignment = TextAlignment.Center,
                    AutomationId = "EmptyTransactionListLabel"
                };

                return new ViewCell { View = emptyLabel };
            });
        }

        private object FindStaticResource(string key)
        {
            // View-level resources come first, so they shadow an application resource with the
            // same key.
            if (Resources != null && Resources.TryGetValue(key, out var localValue))
                return localValue;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out var appValue))
                return appValue;

            return null;
        }
    }
}
