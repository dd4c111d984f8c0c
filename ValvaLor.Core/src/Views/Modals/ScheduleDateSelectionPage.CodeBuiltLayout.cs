/*
 * Builds the schedule-date modal's view in code, placing a back button, a two-way-bound calendar
 * and a schedule section in grid rows supplied by the view model.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxModalPresentation(WrapInNavigationPage = false)]
    public partial class ScheduleDateSelectionPage : MvxContentPage<ScheduleDateSelectionViewModel>
    {
        /// <summary>
        /// Stays null until InitializeComponent runs.
        /// </summary>
        private CalendarScrollView CalendarScrollView;

        /// <summary>
        /// The back button sets no row, so it stays in row 0; the other two sections take their
        /// rows from view-model properties.
        /// </summary>
        private void InitializeComponent()
        {
            var grid = new Grid();
            grid.SetBinding(Grid.RowDefinitionsProperty, nameof(ScheduleDateSelectionViewModel.RowDefinitions));

            var backButton = new Button { Text = "Back" };
            backButton.SetBinding(Button.CommandProperty, nameof(ScheduleDateSelectionViewModel.BackCommand));
            grid.Children.Add(backButton);

            CalendarScrollView = new CalendarScrollView();
            CalendarScrollView.SetBinding(Grid.RowProperty, nameof(ScheduleDateSelectionViewModel.DateRowOrder));
            CalendarScrollView.SetBinding(CalendarScrollView.SelectedDateProperty, nameof(ScheduleDateSelectionViewModel.SelectedDate), BindingMode.TwoWay);
            CalendarScrollView.SetBinding(CalendarScrollView.HolidaysProperty, nameof(ScheduleDateSelectionViewModel.Holidays), BindingMode.TwoWay);
            CalendarScrollView.SetBinding(CalendarScrollView.IsLoanProperty, nameof(ScheduleDateSelectionViewModel.IsLoan));
            grid.Children.Add(CalendarScrollView);

            var frequencyLayout = new StackLayout();
            frequencyLayout.SetBinding(Grid.RowProperty, nameof(ScheduleDateSelectionViewModel.FrequencyRowOrder));

            var scheduleButton = new Button { Text = "Schedule" };
            scheduleButton.SetBinding(VisualElement.IsEnabledProperty, nameof(ScheduleDateSelectionViewModel.EnableSubmit));
            scheduleButton.SetBinding(Button.CommandParameterProperty, nameof(ScheduleDateSelectionViewModel.ScheduleDate), BindingMode.TwoWay);
            scheduleButton.SetBinding(Button.CommandProperty, nameof(ScheduleDateSelectionViewModel.ScheduleCommand));
            scheduleButton.Triggers.Add(new DataTrigger(typeof(Button))
            {
                Binding = new Binding(nameof(ScheduleDateSelectionViewModel.EnableSubmit)),
                Value = false,
                Setters = { new Setter { Property = VisualElement.OpacityProperty, Value = 0.5 } }
            });
            frequencyLayout.Children.Add(scheduleButton);

            var payeeDetailsLayout = new StackLayout();
            payeeDetailsLayout.SetBinding(VisualElement.IsVisibleProperty, nameof(ScheduleDateSelectionViewModel.ShowPayeeDetails));

            var deliveryLabel = new Label();
            deliveryLabel.SetBinding(Label.TextProperty, nameof(ScheduleDateSelectionViewModel.DeliveryMessage));
            payeeDetailsLayout.Children.Add(deliveryLabel);

            var timeZoneLabel = new Label();
            timeZoneLabel.SetBinding(Label.TextProperty, nameof(ScheduleDateSelectionViewModel.TimeZoneMessage));
            timeZoneLabel.Triggers.Add(new DataTrigger(typeof(Label))
            {
                Binding = new Binding(nameof(ScheduleDateSelectionViewModel.TimeZoneMessage)),
                Value = null,
                Setters = { new Setter { Property = VisualElement.IsVisibleProperty, Value = false } }
            });
            payeeDetailsLayout.Children.Add(timeZoneLabel);

            frequencyLayout.Children.Add(payeeDetailsLayout);
            grid.Children.Add(frequencyLayout);

            Content = grid;
        }
    }
}
