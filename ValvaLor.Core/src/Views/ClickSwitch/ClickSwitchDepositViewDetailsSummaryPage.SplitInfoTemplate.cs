/*
 * Builds, in code, the cell for one split entry of a deposit summary list: a header row with the
 * account name and the split amount, and two hidden detail lines that data triggers reveal.
 * Item-level paths such as DisplayAccount, SplitAmount, IsRemainder and IsExternal bind to the
 * cell's own binding context. Page-level values come from the ViewModel of the page found in
 * parentValues. Styles are resolved by key through FindStyle, which searches parentValues
 * resources before application resources, and each call to LoadDataTemplate builds a new cell.
 */
using System.Linq;
using MvvmCross;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchDepositViewDetailsSummaryPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.ClickSwitch.ClickSwitchDepositViewDetailsSummaryViewModel>
    {
        private sealed partial class SplitInfoCellTemplate
        {
            internal object LoadDataTemplate()
            {
                // Takes the first page in parentValues. Its ViewModel supplies the split mode and
                // the shared external-account and remaining-amount texts. If no page is present,
                // page is null and those bindings get a null source.
                ClickSwitchDepositViewDetailsSummaryPage page = parentValues.OfType<ClickSwitchDepositViewDetailsSummaryPage>().FirstOrDefault();

                ViewCell cell = new ViewCell();
                // Each generated cell gets a new name scope of its own instead of sharing one.
                Xamarin.Forms.Internals.NameScope.SetNameScope(cell, new Xamarin.Forms.Internals.NameScope());

                StackLayout layout = new StackLayout
                {
                    Padding = new Thickness(0d, 8d),
                    Orientation = StackOrientation.Vertical
                };

                StackLayout headerLayout = new StackLayout
                {
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.StartAndExpand
                };

                Label nameLabel = new Label
                {
                    AutomationId = "VerifiedDepositorSplitInfoNameLabel",
                    HorizontalOptions = LayoutOptions.StartAndExpand
                };
                nameLabel.Style = FindStyle("DetailHeaderLightLabelStyle");
                // The account name comes from the list item bound to this cell.
                nameLabel.SetBinding(Label.TextProperty, new Binding("DisplayAccount"));
                headerLayout.Children.Add(nameLabel);

                Label amountLabel = new Label
                {
                    AutomationId = "VerifiedDepositorSplitInfoAmountLabel",
                    HorizontalOptions = LayoutOptions.End,
                    LineBreakMode = LineBreakMode.NoWrap
                };
                amountLabel.Style = FindStyle("DetailTextLightLabelStyle");

                // This trigger and dollarTrigger watch the same page flag with opposite values, so
                // only one sets the text at a time. For a SplitAmount of 25, the label reads "25%"
                // when IsSplitByAmount is false and "$25" when it is true.
                DataTrigger percentTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("ViewModel.IsSplitByAmount", source: page),
                    Value = "False"
                };
                percentTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextProperty,
                    Value = new Binding("SplitAmount", stringFormat: "{0}%")
                });
                amountLabel.Triggers.Add(percentTrigger);

                DataTrigger dollarTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("ViewModel.IsSplitByAmount", source: page),
                    Value = "True"
                };
                dollarTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextProperty,
                    Value = new Binding("SplitAmount", stringFormat: "${0}")
                });
                amountLabel.Triggers.Add(dollarTrigger);

                // Hides the amount on the remainder row. That row's figure appears instead on
                // remainingAmountLabel further down.
                DataTrigger remainderAmountTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsRemainder"),
                    Value = "True"
                };
                remainderAmountTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = false
                });
                amountLabel.Triggers.Add(remainderAmountTrigger);

                headerLayout.Children.Add(amountLabel);
                layout.Children.Add(headerLayout);

                // Starts hidden, and externalTrigger alone makes it visible for items whose
                // IsExternal is true. Its text binds to the page ViewModel, so every external row
                // shows the same page-level string.
                Label externalAccountLabel = new Label
                {
                    AutomationId = "ExternalAccountLabel",
                    HorizontalOptions = LayoutOptions.Start,
                    IsVisible = false
                };
                externalAccountLabel.Style = FindStyle("DetailSubTextLabelStyle");
                externalAccountLabel.VerticalOptions = LayoutOptions.Center;

                DataTrigger externalTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsExternal"),
                    Value = "True"
                };
                externalTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = true
                });
                externalTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextProperty,
                    Value = new Binding("ViewModel.ClickSwitchVerifiedDepositorExternalAccount", source: page)
                });
                externalAccountLabel.Triggers.Add(externalTrigger);
                layout.Children.Add(externalAccountLabel);

                // Works the same way as externalAccountLabel, but keyed on IsRemainder and filled
                // with the page's remaining-amount text.
                Label remainingAmountLabel = new Label
                {
                    AutomationId = "RemainingAmountLabel",
                    HorizontalOptions = LayoutOptions.Start,
                    IsVisible = false
                };
                remainingAmountLabel.Style = FindStyle("DetailSubTextLabelStyle");
                remainingAmountLabel.VerticalOptions = LayoutOptions.Center;

                DataTrigger remainderTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding("IsRemainder"),
                    Value = "True"
                };
                remainderTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.IsVisibleProperty,
                    Value = true
                });
                remainderTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextProperty,
                    Value = new Binding("ViewModel.ClickSwitchVerifiedDepositorSummaryRemainingAmount", source: page)
                });
                remainingAmountLabel.Triggers.Add(remainderTrigger);
                layout.Children.Add(remainingAmountLabel);

                cell.View = layout;
                return cell;
            }

            /// <summary>
            /// Returns the first match, so a key defined at several levels resolves to the copy on
            /// the earliest entry in parentValues. Only VisualElement entries are searched. For
            /// example, if both the page and the application define "DetailSubTextLabelStyle", the
            /// page's style wins.
            /// </summary>
            private Style FindStyle(string key)
            {
                foreach (object parent in parentValues)
                {
                    VisualElement element = parent as VisualElement;
                    object value;
                    if (element != null && element.Resources != null && element.Resources.TryGetValue(key, out value))
                    {
                        // The cast throws if the resource stored under the key is not a Style.
                        return (Style)value;
                    }
                }

                object applicationValue;
                // Application resources are checked only after no parent resource dictionary holds
                // the key.
                if (Application.Current != null && Application.Current.Resources != null
                    && Application.Current.Resources.TryGetValue(key, out applicationValue))
                {
                    return (Style)applicationValue;
                }

                // A null result leaves the label with no explicit style.
                return null;
            }
        }
    }
}
