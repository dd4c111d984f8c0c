/*
 * Shows twelve consecutive months, starting with the current one, in the XAML list named
 * DatePicker, and keeps a selected date and a set of holidays in step across the CalendarView in
 * each of the twelve cells. Both are bindable properties: a bound change goes through a static
 * changed callback into the CLR setter, which stores the value and then walks the templated cells.
 * The selected date moves as a "yyyyMMdd" string. A day picked in any CalendarView is written back
 * through SelectedDate, which marks the matching month and clears the others.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarScrollView : ContentView
    {
        public IList<ValvaLor.Core.Controls.Calendar> Months { get; }

        public CalendarScrollView()
        {
            Months = new List<ValvaLor.Core.Controls.Calendar>();
            // Each month starts on day 1 of the current month, so AddMonths steps cleanly. For
            // example, starting from March, i = 11 gives February of the next year.
            for (int i = 0; i < 12; i++)
            {
                var month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                month = month.AddMonths(i);
                Months.Add(new ValvaLor.Core.Controls.Calendar(month));
            }
            // The loops below read templated cells 0 to 11 by index. They expect the list to hold
            // one CalendarView cell per entry in Months.
            InitializeComponent();
            var list = DatePicker;

            for (int i = 0; i < 12; i++)
            {
                var viewCell = list.TemplatedItems[i] as ViewCell;
                var view = viewCell.View as CalendarView;
                // Lets a tap on a day in any month feed back into SelectedDate.
                view.DateSelected = DateSelected;
            }
        }

        private void DateSelected(DateTime? date)
        {
            // A null date clears the property. Otherwise 5 March 2024 becomes "20240305".
            SelectedDate = date?.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Limits the delayed scroll to the first parsed date that falls inside one of the twelve
        /// months.
        /// </summary>
        private bool _dateFirstSelected = true;

        public string SelectedDate
        {
            get => (string) GetValue(SelectedDateProperty); 
            set 
            {
                SetValue(SelectedDateProperty, value);
                UpdateSelectedDate(value);
            }

        }

        public IEnumerable<DateTime> Holidays
        {
            get => (IEnumerable<DateTime>)GetValue(HolidaysProperty);
            set
            {
                // A null value is stored, but the holiday lists already held by the calendars stay
                // as they are.
                if (value != null)
                {
                    var list = DatePicker;

                    for (int i = 0; i < 12; i++)
                    {
                        var viewCell = list.TemplatedItems[i] as ViewCell;
                        var view = viewCell.View as CalendarView;
                        view.Calendar.Holidays = value;
                        view.HideHolidays();
                    }
                }

                SetValue(HolidaysProperty, value);
            }
        }

        private void UpdateSelectedDate(string selectedDate)
        {
            if (selectedDate != null)
            {
                string[] formatPattern = { "yyyyMMdd" };
                DateTime date;
                // A string that does not match yyyyMMdd exactly changes nothing. A valid date
                // outside the twelve months reaches ClearDay in every month.
                if (DateTime.TryParseExact(selectedDate, formatPattern, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                {
                    var list = DatePicker;

                    for (int i = 0; i < 12; i++)
                    {
                        var viewCell = list.TemplatedItems[i] as ViewCell;
                        var view = viewCell.View as CalendarView;
                        view.HideHolidays();
                        if (view.Calendar.DateTime.Year == date.Year && view.Calendar.DateTime.Month == date.Month)
                        {
                            view.SelectDay(date.Day);

                            if (_dateFirstSelected)
                            {
                                // Queues the scroll on the main thread. After 750 ms it animates
                                // the list so the selected month sits at the top.
                                Device.BeginInvokeOnMainThread(async () =>
                                {
                                    await Task.Delay(750);
                                    DatePicker.ScrollTo(view.Calendar, ScrollToPosition.Start, true);
                                });
                                _dateFirstSelected = false;
                            }
                        }
                        else
                        {
                            view.ClearDay();
                        }
                    }
                }
            }
        }

        public static readonly BindableProperty SelectedDateProperty =
            BindableProperty.Create("SelectedDate", typeof(string), typeof(string), null,
                BindingMode.OneWay, null, SelectedDatePropertyChanged);

        /// <summary>
        /// Forwards bound values to the instance setter, so bindings run the same cell update as
        /// direct assignment.
        /// </summary>
        private static void SelectedDatePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CalendarScrollView;
            view.SelectedDate = newValue as string;
        }

        public static readonly BindableProperty HolidaysProperty =
            BindableProperty.Create("Holidays", typeof(IEnumerable<DateTime>), typeof(IEnumerable<DateTime>), null,
                BindingMode.OneWay, null, HolidaysPropertyChanged);

        /// <summary>
        /// Forwards bound values to the instance setter, so bindings push holidays into every cell.
        /// </summary>
        private static void HolidaysPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var view = bindable as CalendarScrollView;
            view.Holidays = newValue as IEnumerable<DateTime>;
        }
    }
}
