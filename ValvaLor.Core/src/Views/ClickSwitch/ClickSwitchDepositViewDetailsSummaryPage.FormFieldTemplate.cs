/*
 * Builds a list cell for one depositor form field: a horizontal row of two labels bound to the
 * item's Label and Value properties. Each label's style is looked up by key, first in the parent
 * resource providers, then in the page's resources, then in the application's resources. The
 * parentValues and root fields are read when the template runs, and a null field skips that step
 * of the lookup.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlFilePath("Views/ClickSwitch/ClickSwitchDepositViewDetailsSummaryPage.xaml")]
    public partial class ClickSwitchDepositViewDetailsSummaryPage : MvxContentPage<ClickSwitchDepositViewDetailsSummaryViewModel>
    {
        private sealed class DepositorDetailsFormFieldTemplate
        {
            internal object[] parentValues;
            internal ClickSwitchDepositViewDetailsSummaryPage root;

            internal object LoadDataTemplate()
            {
                var viewCell = new ViewCell();
                var rowLayout = new StackLayout();
                rowLayout.Orientation = StackOrientation.Horizontal;

                // VerifiedDepositorDetailsFormFieldLabel
                var label = new Label();
                label.AutomationId = "VerifiedDepositorDetailsFormFieldLabel";
                label.Style = FindStyle("DetailHeaderLightLabelStyle");
                // The binding path is resolved against the cell's binding context, so each list
                // item must expose Label and Value.
                label.SetBinding(Label.TextProperty, "Label");
                rowLayout.Children.Add(label);

                // VerifiedDepositorDetailsFormFieldValueLabel
                var valueLabel = new Label();
                valueLabel.AutomationId = "VerifiedDepositorDetailsFormFieldValueLabel";
                valueLabel.Style = FindStyle("DetailTextLightLabelStyle");
                valueLabel.SetBinding(Label.TextProperty, "Value");
                rowLayout.Children.Add(valueLabel);

                viewCell.View = rowLayout;
                return viewCell;
            }

            private Style FindStyle(string key)
            {
                if (parentValues != null)
                {
                    foreach (var parent in parentValues)
                    {
                        // Parents are searched in array order, and the first one holding the key
                        // wins. Providers whose resources were never created are skipped.
                        if (parent is IResourcesProvider provider
                            && provider.IsResourcesCreated
                            && provider.Resources.TryGetValue(key, out var value))
                        {
                            // A value under the key that is not a Style returns null here instead
                            // of falling through to the page or application.
                            return value as Style;
                        }
                    }
                }

                if (root != null && root.Resources.TryGetValue(key, out var pageValue))
                {
                    return pageValue as Style;
                }

                if (Application.Current != null && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out var appValue))
                {
                    return appValue as Style;
                }

                // With no match anywhere, the label keeps a null Style.
                return null;
            }
        }
    }
}
