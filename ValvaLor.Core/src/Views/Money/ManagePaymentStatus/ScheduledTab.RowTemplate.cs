/*
 * Builds the row layout for the scheduled payments list in code and exposes a bindable loading
 * flag on the tab. LoadDataTemplate creates new labels and a chevron image on each call. The
 * labels bind to properties of the row's binding context, and data triggers recolour or retext
 * them from the same context. The parts go into a three-column grid inside a ViewCell, and the
 * method returns it as object.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using FFImageLoading.Forms;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    public partial class ScheduledTab : TabbedContentView<ScheduledTabViewModel>
    {
        private ScheduledTab @this;

        /// <summary>
        /// Returns a new cell on every call, so rows never share label instances or trigger state.
        /// Returning object fits the Func&lt;object&gt; shape that a Xamarin.Forms DataTemplate
        /// constructor accepts.
        /// </summary>
        public object LoadDataTemplate()
        {
            // Holds the row title. By default it shows ToAccountName, and it is greyed when
            // TransferStatusId matches "1".
            var accountNameLabel = new Label
            {
                Style = Application.Current.Resources["ListTitlePaymentStyle"] as Style,
                Triggers =
                {
                    new DataTrigger(typeof(Label))
                    {
                        // The string "1" is compared against the bound TransferStatusId. The same
                        // condition greys all three labels, so a row with that status is dimmed as
                        // a whole.
                        Binding = new Binding("TransferStatusId"),
                        Value = "1",
                        Setters =
                        {
                            new Setter
                            {
                                Property = Label.TextColorProperty, Value = Application.Current.Resources["Grey"]
                            }
                        }
                    },
                    new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("IsLoanPayment"),
                        Value = "true",
                        Setters =
                        {
                            new Setter
                            {
                                // A Binding used as a Setter value is applied while the trigger
                                // holds. For loan payments the title follows Counterpart instead
                                // of ToAccountName, and the base binding comes back when
                                // IsLoanPayment stops matching.
                                Property = Label.TextProperty, Value = new Binding("Counterpart")
                            }
                        }
                    }
                },
                LineBreakMode = LineBreakMode.WordWrap,
                AutomationId = "PaymentAccountNameLabel"
            };
            // This is the default text binding that the IsLoanPayment trigger temporarily
            // replaces.
            accountNameLabel.SetBinding(Label.TextProperty, "ToAccountName");

            // Holds the subtitle. By default it shows TransactionType. It is greyed by status 1
            // and, separately, by the frequency condition below.
            var payeeLabel = new Label
            {
                Style = Application.Current.Resources["ListDetailPaymentStyle"] as Style,
                VerticalOptions = LayoutOptions.Start,
                AutomationId = "PaymentPayeeLabel",
                Triggers =
                {
                    new DataTrigger(typeof(Label))
                    {
                        // This repeats the status-1 greying so the subtitle dims together with the
                        // title.
                        Binding = new Binding("TransferStatusId"),
                        Value = "1",
                        Setters =
                        {
                            new Setter
                            {
                                // The "Grey" resource is looked up once, when the row is built, so
                                // later changes to that resource do not reach rows that already
                                // exist.
                                Property = Label.TextColorProperty, Value = Application.Current.Resources["Grey"]
                            }
                        }
                    },
                    new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("Frequency", converter: Application.Current.Resources["IsEqualConverter"] as IValueConverter, converterParameter: Frequency.Once),
                        Value = "false",
                        Setters =
                        {
                            new Setter
                            {
                                // The converter receives Frequency with Frequency.Once as its
                                // parameter. When its result matches "false", the subtitle turns
                                // grey.
                                Property = Label.TextColorProperty, Value = Application.Current.Resources["Grey"]
                            }
                        }
                    },
                    new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("IsLoanPayment"),
                        Value = "true",
                        Setters =
                        {
                            new Setter
                            {
                                // For loan payments the subtitle text comes from TransactionTypeId
                                // run through TransactionTypeEnumConverter, not from
                                // TransactionType.
                                Property = Label.TextProperty, Value =  new Binding("TransactionTypeId", converter: Application.Current.Resources["TransactionTypeEnumConverter"] as IValueConverter)
                            }
                        }
                    }
                }
            };
            // This is the default subtitle binding that the loan trigger replaces.
            payeeLabel.SetBinding(Label.TextProperty, "TransactionType");

            // Shows the amount in currency format. Debit rows get a leading minus, credit rows
            // turn green, and status-1 rows are greyed.
            var amountLabel = new Label
            {
                Style = Application.Current.Resources["BaseAmountListStyle"] as Style,
                VerticalTextAlignment = (TextAlignment)new TextAlignmentConverter().ConvertFromInvariantString("Center"),
                VerticalOptions = LayoutOptions.Center,
                AutomationId = "PaymentAmountLabel",
                Triggers =
                {
                    new MultiTrigger(typeof(Label))
                    {
                        // Each MultiTrigger here has only one condition, so it acts like a data
                        // trigger on Debit.
                        Conditions =
                        {
                            new BindingCondition
                            {
                                Binding = new Binding("Debit"),
                                Value = "true"
                            }
                        },
                        Setters =
                        {
                            new Setter
                            {
                                // For debits the format prepends a minus. For example, 25.5 under
                                // a US culture shows "-$25.50". The currency symbol and separators
                                // come from the current culture.
                                Property = Label.TextProperty, Value = new Binding("TransactionAmount", stringFormat: "-{0:C}")
                            }
                        }
                    },
                    new MultiTrigger(typeof(Label))
                    {
                        Conditions =
                        {
                            new BindingCondition
                            {
                                Binding = new Binding("Debit"),
                                Value = "false"
                            }
                        },
                        Setters =
                        {
                            new Setter
                            {
                                // Credits keep the unsigned base text and only change colour.
                                Property = Label.TextColorProperty, Value = Application.Current.Resources["Green"]
                            }
                        }
                    },
                    new DataTrigger(typeof(Label))
                    {
                        Binding = new Binding("TransferStatusId"),
                        Value = "1",
                        Setters =
                        {
                            new Setter
                            {
                                // Green for credits and grey for status 1 both set TextColor. If a
                                // row matches both, the trigger system decides which colour shows.
                                Property = Label.TextColorProperty, Value = Application.Current.Resources["Grey"]
                            }
                        }
                    }
                }
            };
            // The base text has no sign, for example "$25.50". The debit trigger overrides it with
            // the signed format.
            amountLabel.SetBinding(Label.TextProperty, "TransactionAmount", stringFormat: "{0:C}");

            var chevronImage = new CachedImage
            {
                Style = Application.Current.Resources["RightMediumChevronStyle"] as Style,
                AutomationId = "PaymentChevronImage"
            };

            // The grid has one star column holding the text stack and two Auto columns for the
            // amount and the chevron. It has 24 units of horizontal padding.
            return new ViewCell
            {
                View = new Grid
                {
                    Padding = new Thickness(24, 0, 24, 0),
                    ColumnSpacing = 5,
                    RowDefinitions =
                {
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                    new RowDefinition { Height = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto") },
                },
                    ColumnDefinitions =
                {
                    new ColumnDefinition{ Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("*")},
                    new ColumnDefinition{ Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")},
                    new ColumnDefinition{ Width = (GridLength)new GridLengthTypeConverter().ConvertFromInvariantString("Auto")}
                },
                    Children =
                    {
                        {
                            new StackLayout
                            {
                                // Add(view, 0, 1, 0, 3) spans column 0 only and rows 0 up to 3, so
                                // the text stack is centred across the whole row height. The
                                // amount and the chevron sit in row 1 of columns 1 and 2.
                                VerticalOptions = LayoutOptions.Center,
                                Children =
                                {
                                    accountNameLabel,
                                    payeeLabel
                                }
                            },
                            0, 1, 0, 3
                        },
                        { amountLabel, 1, 1 },
                        { chevronImage, 2, 1 }
                    }
                }
            };
        }

        /// <summary>
        /// This is stored in BindableObject storage with a default of false, so it can be bound
        /// from XAML or from a view model.
        /// </summary>
        public static readonly BindableProperty IsListLoadingProperty = BindableProperty.Create(nameof(IsListLoading), typeof(bool), typeof(ScheduledTab), false);
        public bool IsListLoading
        {
            // The getter reads the current value from the bindable property store. The cast is
            // valid because the property is created with type bool.
            get => (bool)GetValue(IsListLoadingProperty);
            // Setting the value through SetValue raises property-change notification, so any
            // bindings to IsListLoading update.
            set => SetValue(IsListLoadingProperty, value);
        }
    }
}
