/*
 * Creates separator cells for the page's lists, styling each BoxView with a SeparatorStyle
 * resource from the page or the application, and adds small static view-model helpers.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Cobalt.Core.ViewModels.Settings;

namespace ValvaLor.Cobalt.Core.Views.Settings
{
    public partial class MyTalvoZoIDPage : MvxContentPage<MyTalvoZoIDViewModel>
    {
        private static void SetShowSecondaryLinkNumber(MyTalvoZoIDViewModel viewModel, bool value) {
            // A null view model is silently ignored.
            if (viewModel != null) {
                viewModel.ShowSecondaryLinkNumber = value;
                return;
            }
        }

        private static object GetViewModel(MyTalvoZoIDViewModel viewModel) => viewModel;

        private DataTemplate CreateSeparatorTemplate() {
            // The style is looked up again for every cell the template creates, not once per
            // template.
            return new DataTemplate(() => new ViewCell {
                View = new BoxView { Style = GetSeparatorStyle() }
            });
        }

        private Style GetSeparatorStyle() {
            // Page resources take priority over application resources, and a non-Style value under
            // this key makes the cast throw.
            if (Resources != null && Resources.TryGetValue("SeparatorStyle", out var style))
                return (Style) style;
            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue("SeparatorStyle", out var appStyle))
                return (Style) appStyle;
            // With no style found, the separator uses BoxView defaults.
            return null;
        }
    }
}
