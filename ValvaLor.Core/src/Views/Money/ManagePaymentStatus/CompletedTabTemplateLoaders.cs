using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    /// <summary>
    /// What InitializeComponent in CompletedTab.cs names and no file held: the x:Name field and
    /// the loaders of the group header and row templates.
    /// </summary>
    public partial class CompletedTab
    {
        private CompletedTab @this;

        /// <summary>
        /// A date group's heading: the date, or the view model's processing or recurring text
        /// for such groups.
        /// </summary>
        private class GroupHeaderTemplateLoader
        {
            public object[] parentValues;
            public CompletedTab root;

            public object LoadDataTemplate()
            {
                var label = new Label { Style = (Style)root.GetStaticResource("HeadingLabelPaymentStyle"), VerticalOptions = LayoutOptions.Center, AutomationId = "PaymentDetailTitleLabel" };
                label.SetBinding(Label.TextProperty, new Binding(nameof(TransferGroupViewModel.Date), stringFormat: "{0:D}"));
                AddTextTrigger(label, nameof(TransferGroupViewModel.IsPending), nameof(root.ViewModel.ProcessingText));
                AddTextTrigger(label, nameof(TransferGroupViewModel.IsRecurring), nameof(root.ViewModel.RecurringText));
                return new ViewCell { Height = 30, View = new Frame { Style = (Style)root.GetStaticResource("HeaderFramePaymentStyle"), Content = label } };
            }

            private void AddTextTrigger(Label label, string flag, string text)
            {
                var trigger = new DataTrigger(typeof(Label)) { Binding = new Binding(flag), Value = true };
                trigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding($"ViewModel.{text}", source: root) });
                label.Triggers.Add(trigger);
            }
        }

        /// <summary>
        /// One payment, transfer or check deposit row, from CreateTransactionTemplate.
        /// </summary>
        private class TransactionItemTemplateLoader
        {
            public object[] parentValues;
            public CompletedTab root;

            public object LoadDataTemplate() => new ViewCell { View = (View)CreateTransactionTemplate().CreateContent() };
        }
    }
}
