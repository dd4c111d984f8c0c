/*
 * Builds the row template for a list of completed payments and hands it to the tab's container,
 * after giving the tab a new CompletedTabViewModel. The DataTemplate factory lays out each row in
 * a grid. A caution icon and two text labels fill the left column across both rows, and the amount
 * and a chevron sit in the second row. Bindings read the row item's properties, and triggers
 * change a label's text, an icon's visibility or the amount's color as those properties change.
 * Styles, converters and colors are looked up by key in this.Resources inside the factory, so
 * those keys must exist when rows are created, or the ResourceDictionary indexer throws.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    public partial class CompletedTab : TabbedContentView<CompletedTabViewModel>
    {
		/// <summary>
		/// The view model is set first, and the template is assigned last. The factory lambda below
		/// does not run here; it runs later, once for each row the container creates.
		/// </summary>
		public CompletedTab ()
		{
            SetViewModel(new CompletedTabViewModel());
            // Each call of this factory builds a new, separate set of controls for one row.
            // Binding paths without a source resolve against that row's item as BindingContext.
            var template = new DataTemplate(() =>
            {
                // Column 0 is star-sized, so it takes whatever width the auto-sized amount and
                // chevron columns leave. The 24-unit side padding insets every row equally.
                var rowGrid = new Grid
                {
                    Padding = new Thickness(24, 0, 24, 0),
                    ColumnSpacing = 5,
                    RowDefinitions =
                    {
                        new RowDefinition { Height = GridLength.Auto },
                        new RowDefinition { Height = GridLength.Auto }
                    },
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Auto }
                    }
                };

                var accountNameLabel = new Label
                {
                    Style = (Style)this.Resources["ListTitlePaymentStyle"],
                    LineBreakMode = LineBreakMode.WordWrap,
                    AutomationId= "PaymentAccountNameLabel",
                    Triggers = {
                        new DataTrigger(typeof(Label))
                        {
                            // While IsLoanPayment matches, this setter replaces the ToAccountName
                            // text with Counterpart. When the condition stops holding, the
                            // trigger's setter is removed and the base binding applies again.
                            Binding = new Binding("IsLoanPayment"),
                            Value = "True",
                            Setters = {
                                new Setter {
                                    Property = Label.TextProperty,
                                    Value = new Binding("Counterpart")
                                }
                            }
                        }
                    }
                };
                // This is the base text for non-loan rows; the trigger above overrides it for loan
                // payments.
                accountNameLabel.SetBinding(Label.TextProperty, new Binding("ToAccountName"));

                // VerticalOptions Start keeps the payee text at the top of the vertical stack when
                // the account name wraps onto several lines.
                var payeeLabel = new Label
                {
                    Style = (Style)this.Resources["ListDetailPaymentStyle"],
                    VerticalOptions=LayoutOptions.Start,
                    AutomationId= "PaymentPayeeLabel",
                    Triggers = {
                        new DataTrigger(typeof(Label))
                        {
                            // Check deposits show no payee line at all, so whatever text the other
                            // triggers would set is not seen for those rows.
                            Binding = new Binding("IsCheckDeposit"),
                            Value = "True",
                            Setters = {
                                new Setter { Property = IsVisibleProperty, Value = false }
                            }
                        },
                        new DataTrigger(typeof(Label))
                        {
                            Binding = new Binding("IsLoanPayment"),
                            Value = "true",
                            Setters = {
                                new Setter {
                                    // For loan payments, the numeric TransactionTypeId is turned
                                    // into display text by the TransactionTypeEnumConverter
                                    // resource instead of using the TransactionType property.
                                    Property = Label.TextProperty,
                                    Value = new Binding("TransactionTypeId",  converter : (IValueConverter)this.Resources[ "TransactionTypeEnumConverter"])
                                }
                            }
                        },
                        new MultiTrigger(typeof(Label))
                        {
                            Conditions =
                            {
                                new BindingCondition { Binding = new Binding("TransferStatusId"), Value = "5" },
                                new BindingCondition { Binding = new Binding("IsLoanPayment"), Value="false" },
                            },
                            Setters = {
                                new Setter { Property = Label.TextProperty ,  Value = new Binding("ViewModel.PaymentReturned", source: this)}
                            }
                        }
                    }
                };
                // This is the default payee text. The triggers above swap it for loan payments,
                // and for non-loan rows with TransferStatusId 5, whose text comes from the page's
                // ViewModel.PaymentReturned because that binding's source is this rather than the
                // row.
                payeeLabel.SetBinding(Label.TextProperty, new Binding("TransactionType"));

                // Horizontal stack: the optional caution icon first, then the name and payee
                // labels stacked vertically beside it.
                var detailsLayout = new StackLayout
                {
                    VerticalOptions = LayoutOptions.Center,
                    Orientation = StackOrientation.Horizontal,
                    Children =
                    {
                        new Image
                        {
                            // The icon starts hidden, and any one of the three triggers below can
                            // show it. None of them sets the icon to false, so there is no
                            // conflict when several match at once.
                            Source = ImageSource.FromFile("IconCautionSmall"),
                            HeightRequest = 24,
                            WidthRequest = 24,
                            AutomationId = "IconCaution",
                            IsVisible = false,
                          HorizontalOptions=LayoutOptions.Start,
                          Triggers =
                          {
                             new MultiTrigger(typeof(Image))
                             {
                                // Both conditions must hold: the row is a check deposit, and its
                                // CheckTransactionSummary.CheckStatus, passed through
                                // IsEnumNotEqual against CheckProcessed, yields true. That means
                                // the check is not yet processed.
                                Conditions =
                                {
                                   new BindingCondition { Binding = new Binding("IsCheckDeposit"), Value = "true" },
                                   new BindingCondition { Binding = new Binding("CheckTransactionSummary.CheckStatus", converter : (IValueConverter)this.Resources[ "IsEnumNotEqual"], converterParameter : CheckStatus.CheckProcessed), Value = "true" },
                                },
                                Setters = {
                                   new Setter {Property = Image.IsVisibleProperty, Value = true}
                                }
                             },
                            new DataTrigger(typeof(Image))
                            {
                                Binding = new Binding("TransferStatusId"),
                                Value = "5",
                                Setters = {
                                   new Setter {Property = Image.IsVisibleProperty, Value = true}
                                }
                            },
                            new DataTrigger (typeof(Image))
                            {
                                Binding = new Binding("TransactionTypeId", converter: (IValueConverter)this.Resources[ "IsEnumEqualConverter"], converterParameter: TransactionType.InsufficientFundsCharge),
                                Value = "true",
                                Setters = {
                                    new Setter { Property = IsVisibleProperty, Value = true }
                                }
                            }
                          }
                        },
                        new StackLayout
                        {
                            Orientation = StackOrientation.Vertical,
                            HorizontalOptions=LayoutOptions.Start,
                            Children =
                            {
                                accountNameLabel,
                                payeeLabel
                            }
                        },
                    }
                };
                // The details span both grid rows, so they stay beside the amount and chevron,
                // which occupy only row 1.
                Grid.SetRow(detailsLayout, 0);
                Grid.SetRowSpan(detailsLayout, 2);
                Grid.SetColumn(detailsLayout, 0);

                // Row 0 holds nothing but this spanning layout, and its auto height grows to fit
                // it.
                rowGrid.Children.Add(detailsLayout);

                // VerticalTextAlignment and VerticalOptions center the amount within row 1 against
                // the taller details column.
                var amountLabel = new Label()
                {
                    Style = (Style)this.Resources["BaseAmountListStyle"],
                    VerticalTextAlignment = TextAlignment.Center,
                    VerticalOptions = LayoutOptions.Center,
                    AutomationId= "PaymentAmountLabel",
                    Triggers =
                    {
                        new MultiTrigger(typeof(Label))
                        {
                            // All three conditions must hold for the minus sign: not an
                            // InsufficientFundsCharge, Debit true, and not a loan payment. For
                            // example, a TransactionAmount of 25.5 on such a row shows "-$25.50"
                            // under a US culture, while the base binding would show "$25.50". The
                            // color triggers that follow are independent of this text trigger.
                            // They apply Green for non-debits, Orange for unprocessed check
                            // deposits, status 5 or InsufficientFundsCharge, and Grey for
                            // processed checks or status 1.
                            Conditions =
                            {
                                new BindingCondition { Binding = new Binding("TransactionTypeId", converter : (IValueConverter)this.Resources[ "IsEnumEqualConverter"], converterParameter : TransactionType.InsufficientFundsCharge), Value = "false"},
                                new BindingCondition { Binding = new Binding("Debit"), Value = "True"},
                                new BindingCondition { Binding = new Binding("IsLoanPayment"), Value = "False"},
                            },
                            Setters = {
                                new Setter { Property = Label.TextProperty ,  Value = new Binding("TransactionAmount", stringFormat: "-{0:C}"),},
                            }
                        },
                        new MultiTrigger(typeof(Label))
                        {
                            Conditions =
                            {
                                new BindingCondition { Binding = new Binding("Debit" ), Value = "false"},
                            },
                            Setters = {
                                new Setter { Property = Label.TextColorProperty ,  Value = this.Resources["Green"]},
                            }
                        },
                        new MultiTrigger(typeof(Label))
                        {
                            Conditions =
                            {
                                new BindingCondition { Binding = new Binding("IsCheckDeposit"), Value = "true"},
                                new BindingCondition { Binding = new Binding("CheckTransactionSummary.CheckStatus", converter : (IValueConverter)this.Resources[ "IsEnumNotEqual"], converterParameter : CheckStatus.CheckProcessed) , Value = "true"},
                            },
                            Setters = {
                                new Setter { Property = Label.TextColorProperty ,  Value = this.Resources["Orange"]}
                            }
                        },
                        new MultiTrigger(typeof(Label))
                        {
                            Conditions =
                            {
                                new BindingCondition { Binding = new Binding("IsCheckDeposit"), Value = "true"},
                                new BindingCondition { Binding = new Binding("CheckTransactionSummary.CheckStatus", converter : (IValueConverter)this.Resources[ "IsEnumEqualConverter"], converterParameter : CheckStatus.CheckProcessed), Value = "true"},
                            },
                            Setters = {
                                new Setter { Property = Label.TextColorProperty ,  Value = this.Resources["Grey"]}
                            }
                        },
                        new DataTrigger(typeof(Label))
                        {
                            Binding = new Binding("TransferStatusId"),
                            Value = "1",
                            Setters = {
                                new Setter { Property = Label.TextColorProperty ,  Value = this.Resources["Grey"]}
                            }
                        },
                        new DataTrigger(typeof(Label))
                        {
                            Binding = new Binding("TransferStatusId"),
                            Value = "5",
                            Setters = {
                                new Setter { Property = Label.TextColorProperty ,  Value = this.Resources["Orange"]}
                            }
                        },
                        new DataTrigger(typeof(Label))
                        {
                            Binding = new Binding("TransactionTypeId", converter : (IValueConverter)this.Resources[ "IsEnumEqualConverter"], converterParameter :TransactionType.InsufficientFundsCharge),
                            Value = "true",
                            Setters = {
                                new Setter { Property = Label.TextColorProperty ,  Value = this.Resources["Orange"]}
                            }
                        }
                    }
                };
                // This is the default, unsigned currency text. Rows that match no color trigger
                // keep the text color from BaseAmountListStyle.
                amountLabel.SetBinding(Label.TextProperty, new Binding("TransactionAmount", stringFormat: "{0:C}"));
                // Row 1, column 1 places the amount in the auto-width column next to the chevron.
                Grid.SetRow(amountLabel, 1);
                Grid.SetColumn(amountLabel, 1);

                rowGrid.Children.Add(amountLabel);

                // CachedImage comes from FFImageLoading, and its look comes entirely from the
                // RightMediumChevronStyle resource.
                var chevronImage = new CachedImage
                {
                    Style = (Style)this.Resources["RightMediumChevronStyle"],
                    AutomationId = "PaymentChevronImage"
            };
                // Column 2 and row 1 put the chevron on the same line as the amount, at the far
                // right.
                Grid.SetColumn(chevronImage, 2);
                Grid.SetRow(chevronImage, 1);
                rowGrid.Children.Add(chevronImage);

                // Each row is a fresh ViewCell that wraps this row's own grid.
                return new ViewCell { View = rowGrid };
            });
            // The container builds its child rows from this template, so every row comes from the
            // factory defined above.
            _container.ChildrenTemplate = template;
        }
    }
}
