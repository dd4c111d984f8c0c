/*
 * Defines the header cell used for each group of transfers in the completed tab. The constructor
 * first registers styles and converters in the tab's resources, then sets a DataTemplate whose
 * factory builds a Frame-wrapped label for a group. The label shows the group's Date through the
 * date converter by default. Three data triggers replace that text with strings from the tab's
 * view model when the date counts as today, or when the group is pending or recurring. The
 * template reads the resources by key, so they must be added before it is used.
 */
using System;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompletedTab : Controls.TabbedContentView<CompletedTabViewModel>
    {
        public CompletedTab()
        {
            // A new dictionary replaces any existing resources. The template factory looks up
            // "HeadingLabelPaymentStyle", "DateConverter", "IsTodayDate" and
            // "HeaderFramePaymentStyle" by indexer, so a missing or renamed key throws
            // KeyNotFoundException when a cell is built.
            this.Resources = new ResourceDictionary();
            this.Resources.Add(
                    "HeaderFramePaymentStyle", new Style(typeof(Frame))
                    {
                        Setters =
                    {
                        new Setter { Property = Frame.PaddingProperty, Value = new Thickness(24, 0, 24, 0) }
                    }
                    });

            this.Resources.Add("DateConverter", new ViewModels.ManagePaymentStatus.ToDateStringConverter());

            // This style has no setters, so the label keeps default label styling.
            this.Resources.Add("HeadingLabelPaymentStyle", new Style(typeof(Label)));

            this.Resources.Add("IsTodayDate", new CheckIfTodayConverter());

            // The factory runs for each header cell created, so every cell gets its own label,
            // triggers and effect instances.
            this.DataTemplate = new DataTemplate(() =>
            {
                var headerLabel = new Label()
                {
                    Style = (Style)this.Resources["HeadingLabelPaymentStyle"],
                    Margin = new Thickness(0, 0, 0, 0),
                    VerticalOptions = LayoutOptions.Center,
                    AutomationId = "PaymentDetailTitleLabel"
                };
                // The binding has no Source, so it resolves against the cell's binding context,
                // the group item, and uses its Date.
                headerLabel.SetBinding(
                    Label.TextProperty,
                    new Binding
                    {
                        Converter = (IValueConverter)this.Resources["DateConverter"],
                        Path = nameof(ViewModels.ManagePaymentStatus.TransferGroupViewModel.Date)
                    });

                //Add Triggers for abnormal transfer types
                #region Add Triggers for abnormal transfer types

                //Today Trigger
                var trigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding
                    {
                        Converter = (IValueConverter)this.Resources["IsTodayDate"],
                        Path = nameof(ViewModels.ManagePaymentStatus.TransferGroupViewModel.Date)
                    },
                    Value = "true"
                };
                // Source = this makes the path start at the tab and go through its ViewModel
                // property. Without it, the path would resolve against the group item, which is
                // the label's binding context.
                trigger.Setters.Add(new Setter
                {
                    Property = Label.TextProperty,
                    Value = new Binding
                    {
                        Source = this,
                        Path = $"{nameof(ViewModel)}.{nameof(CompletedTabViewModel.TodayText)}"
                    }
                });
                headerLabel.Triggers.Add(trigger);

                //Pending Trigger
                trigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding { Path = nameof(ViewModels.ManagePaymentStatus.TransferGroupViewModel.IsPending) },
                    Value = "true"
                };
                trigger.Setters.Add(new Setter
                {
                    Property = Label.TextProperty,
                    Value = new Binding
                    {
                        Source = this,
                        Path = $"{nameof(ViewModel)}.{nameof(CompletedTabViewModel.ProcessingText)}"
                    }
                });
                headerLabel.Triggers.Add(trigger);

                //recurring Trigger
                trigger = new DataTrigger(typeof(Label))
                {
                    Binding = new Binding { Path = nameof(ViewModels.ManagePaymentStatus.TransferGroupViewModel.IsRecurring) },
                    Value = "true"
                };
                trigger.Setters.Add(new Setter
                {
                    Property = Label.TextProperty,
                    Value = new Binding
                    {
                        Source = this,
                        Path = $"{nameof(ViewModel)}.{nameof(CompletedTabViewModel.RecurringText)}"
                    }
                });
                headerLabel.Triggers.Add(trigger);

                #endregion

                // This effect is attached to the label only, not to the frame.
                headerLabel.Effects.Add(new Effects.LetterSpacingEffect());
                var frame = new Frame
                {
                    Style = (Style)this.Resources["HeaderFramePaymentStyle"],
                    Padding = new Thickness(24, 0, 24, 0),
                    Content = headerLabel,
                };

                // A fixed height of 30 sets the header row size, and the frame supplies the
                // 24-unit horizontal padding.
                return new ViewCell() { Height = 30, View = frame };
            });
        }
    }
}
