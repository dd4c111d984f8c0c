/*
 * Builds the header row shown above each group of scheduled payments: a single heading label
 * inside a styled frame, wrapped in a view cell 30 units tall. The label shows the group's date by
 * default. Data triggers replace that text with view-model strings when the group is for today,
 * pending or recurring. Styles and converters come from the view's Resources, so those keys must
 * exist there.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScheduledTab : TabbedContentView<ScheduledTabViewModel>
    {
        /// <summary>
        /// The heading of a group of scheduled payments, one line, as ScheduledTab.cs's list loads it.
        /// </summary>
        private object LoadGroupHeaderTemplate()
        {

            // CreateContent runs the factory once, so this method returns the finished ViewCell
            // rather than a reusable DataTemplate.
            return new DataTemplate(() =>
            {
                // Each "as" cast gives null when the resource entry is not of the expected type.
                var titleLabel = new Label
                {
                    Style = Resources["HeadingLabelPaymentStyle"] as Style,
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0, 0, 0, 0),
                    AutomationId = "PaymentDetailTitleLabel",
                    Triggers =
                    {
                        new DataTrigger (typeof(Label))
                        {
                            // The IsTodayDate converter turns the group's Date into a value that
                            // is compared with "true". When they match, the heading shows today's
                            // text instead of the formatted date.
                            Binding = new Binding("Date", converter:Resources["IsTodayDate"] as IValueConverter),
                            Value = "true",
                            Setters =
                            {
                                new Setter
                                {
                                    // Because the source is this view, the path resolves against
                                    // the tab's own ViewModel, not the group item bound to the
                                    // cell.
                                    Property = Label.TextProperty,
                                    Value = new Binding ("ViewModel.TodayText", source: this)
                                }
                            }
                        },
                        new DataTrigger (typeof(Label))
                        {
                            Binding = new Binding ("IsPending"),
                            Value = "true",
                            Setters =
                            {
                                new Setter
                                {
                                    Property = Label.TextProperty,
                                    Value = new Binding ("ViewModel.ProcessingText", source: this)
                                }
                            }
                        },
                        new DataTrigger (typeof(Label))
                        {
                            Binding = new Binding ("IsRecurring"),
                            Value = "true",
                            Setters =
                            {
                                new Setter
                                {
                                    Property = Label.TextProperty,
                                    Value = new Binding ("ViewModel.RecurringText", source: this)
                                }
                            }
                        }
                    },
                    Effects =
                    {
                        new LetterSpacingEffect()
                    },
                };
                // This is the default text, the date passed through DateConverter. A trigger's
                // setter replaces it only while that trigger's condition holds.
                titleLabel.SetBinding(Label.TextProperty, new Binding("Date", converter: Resources["DateConverter"] as IValueConverter));

                // The fixed row height of 30 keeps every group header the same size in the list.
                return new ViewCell
                {
                    Height = 30,
                    View = new Frame
                    {
                        Style = Resources["HeaderFramePaymentStyle"] as Style,
                        Padding = new Thickness(24, 0, 24, 0),
                        Content = titleLabel,
                    }
                };
            }).CreateContent();
        }
    }
}
