/*
 * Draws a month grid of day buttons from a bound Calendar and tracks one highlighted day. Setting
 * Calendar fills CalendarGrid with one button per cell. Tapping a selectable day runs
 * SelectCalendarDayCommand, which highlights the day and reports its date through DateSelected.
 * SelectDay, ClearDay and HideHolidays restyle buttons found by cell index. All of them share
 * _prevIndex as the selected cell.
 */
using System;
using MvvmCross.Commands;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public partial class CalendarView : ContentView
    {
        /// <summary>
        /// Cell index of the highlighted day, or null when no day is selected; SelectDate uses it
        /// to restore the previous button's look.
        /// </summary>
        int? _prevIndex;
        /// <summary>
        /// Changes that arrive through binding go through CalendarPropertyChanged into the Calendar
        /// setter, so the grid is built for bound values too.
        /// </summary>
        public static readonly BindableProperty CalendarProperty = BindableProperty.Create("Calendar", typeof(Calendar), typeof(Calendar), null, defaultBindingMode: BindingMode.TwoWay, propertyChanged: CalendarPropertyChanged);
        IMvxAsyncCommand<int> _selectCalendarDayCommand;
        Color _magentaColor = Color.FromRgb(226, 0, 116);

        public Calendar Calendar
        {
            get { return (Calendar)GetValue(CalendarProperty); }
            set
            {
                SetValue(CalendarProperty, value);
                BuildCalendar();
            }
        }

        public Action<DateTime?> DateSelected { get; set; } = null;
        public CalendarView()
        {
            InitializeComponent();
        }

        void BuildCalendar()
        {
            bool hasLastRow = Calendar.HasLastRow();

            // Grid row 0 is left free and each later row holds seven cells, giving 6 rows (indices
            // 0–41) with a last row or 5 rows (0–34) without one; for example, grid row 3 holds
            // indices 14 to 20.
            for (int i = 1; i < (hasLastRow ? 7 : 6); i++)
            {
                int index = (i - 1) * 7;
                CalendarGrid.Children.Add(CreateDayButton(index), 0, i);
                CalendarGrid.Children.Add(CreateDayButton(index + 1), 1, i);
                CalendarGrid.Children.Add(CreateDayButton(index + 2), 2, i);
                CalendarGrid.Children.Add(CreateDayButton(index + 3), 3, i);
                CalendarGrid.Children.Add(CreateDayButton(index + 4), 4, i);
                CalendarGrid.Children.Add(CreateDayButton(index + 5), 5, i);
                CalendarGrid.Children.Add(CreateDayButton(index + 6), 6, i);
            }

            // Without a sixth row of days, the unused last row definition is dropped so the grid
            // reserves no empty space.
            if (!hasLastRow)
                CalendarGrid.RowDefinitions.RemoveAt(CalendarGrid.RowDefinitions.Count - 1);
        }

        ButtonContentView CreateDayButton(int index)
        {
            var day = Calendar.DayAtIndex(index);
            var button = new Button
            {
                Text = day,
                TextColor = Calendar.Selectable(index) ? _magentaColor : (Color)Application.Current.Resources["Grey"],
                BackgroundColor = Color.White,
                FontSize = 18,
            };

            // Empty text marks a cell with no day; it gets no command, so tapping it does nothing.
            if (day.Length > 0)
            {
                button.Command = SelectCalendarDayCommand;
                button.CommandParameter = index;
            }

            return new ButtonContentView
            {
                HorizontalOptions = LayoutOptions.Center,
                Content = button
            };
        }

        public void HideHolidays()
        {
            if (Calendar.Holidays != null)
            {
                foreach (var date in Calendar.Holidays)
                {
                    // Only the day of the month is used, so each holiday is placed in a cell of
                    // the month being shown.
                    var index = Calendar.IndexFromDay(date.Day);
                    // Day buttons are looked up at Children[index + 1], which relies on exactly
                    // one grid child coming before them in insertion order.
                    var button = ((ButtonContentView)CalendarGrid.Children[index + 1]).Button;
                    if (button != null)
                       button.TextColor = Color.Gray;
                }
            }
        }

        void SelectDate(int index)
        {
            // The previous button goes back to the unselected look before the new one is
            // highlighted.
            if (_prevIndex != null)
            {
                var prevButton = ((ButtonContentView)CalendarGrid.Children[(int)_prevIndex + 1]).Button;
                prevButton.BackgroundColor     = Color.White;
                prevButton.TextColor           = _magentaColor;
                prevButton.WidthRequest        = 40;
                prevButton.HeightRequest       = 40;
                prevButton.CornerRadius        = 20;
            }

            var button = ((ButtonContentView)CalendarGrid.Children[index + 1]).Button;
            button.BackgroundColor          = _magentaColor;
            button.TextColor                = Color.White;
            button.WidthRequest             = 40;
            button.HeightRequest            = 40;
            button.CornerRadius             = 20;

            _prevIndex = index;
        }

        /// <summary>
        /// Resets only the colours of the selected button and then forgets it, so a later
        /// SelectDate will not restyle it.
        /// </summary>
        public void ClearDay()
        {
            if (_prevIndex != null)
            {
               var prevButton = ((ButtonContentView)CalendarGrid.Children[(int)_prevIndex + 1]).Button;
               prevButton.BackgroundColor = Color.White;
               prevButton.TextColor       = _magentaColor;

               _prevIndex = null;
            }
        }

        /// <summary>
        /// Converts a day of the month to its cell index and highlights that cell without invoking
        /// DateSelected.
        /// </summary>
        public void SelectDay(int day)
        {
            var index = Calendar.IndexFromDay(day);
            SelectDate(index);
        }

        public IMvxAsyncCommand<int> SelectCalendarDayCommand
        {
            get
            {
                // Created on first access and then reused; every day button shares this instance
                // and passes its cell index as the parameter.
                return _selectCalendarDayCommand ??
                       (_selectCalendarDayCommand =
                           new MvxAsyncCommand<int>(async index =>
                           {
                               // Taps on cells that are not selectable are ignored; DateSelected
                               // fires only when the cell maps to a date.
                               if (Calendar.Selectable(index))
                               {
                                   SelectDate(index);

                                   var date = Calendar.DateAtIndex(index);
                                   if (date != null)
                                      DateSelected?.Invoke(date);
                               }
                           }));
            }
        }

        public string MonthYear
        {
            get
            {
                // Returns an empty string instead of null when the calendar has no month label.
                return Calendar.MonthYear ?? "";
            }
        }

        /// <summary>
        /// Sends bindable-property changes to the Calendar setter so that BuildCalendar runs for
        /// values set by binding.
        /// </summary>
        static void CalendarPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((CalendarView)bindable).Calendar = (Calendar)newValue;
        }
    }
}
