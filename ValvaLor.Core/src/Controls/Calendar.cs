/*
 * Models one month as a grid of cells numbered from 0. The cell offset is the weekday of the date
 * passed in, with Sunday as 0, and each later cell holds the next day number. Every index lookup
 * goes through DayFromIndex, which yields null for cells outside the month. Selectable adds the
 * picking rules on top: the day must be a weekday, must not be a listed holiday, and must not be
 * before today.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace ValvaLor.Core.Controls
{
    public class Calendar
    {
        /// <summary>
        /// Weekday of the constructor's date, used as the cell offset for day 1.
        /// </summary>
        readonly DayOfWeek _firstDayOfWeek = default(DayOfWeek);
        readonly int _daysInMonth = default(int);

        public DateTime DateTime { get; }
        IEnumerable<DateTime> _holidays = default(IEnumerable<DateTime>);
        public IEnumerable<DateTime> Holidays
        {
            get => _holidays;
            set
            {
                // Keeps only holidays in this calendar's year and month. If none match, the stored
                // value is null rather than an empty list, and assigning null also clears it.
                if (value is { })
                {
                    List<DateTime> h = null;
                    foreach (var holiday in value)
                    {
                        if (DateTime.Year == holiday.Year)
                            if (DateTime.Month == holiday.Month)
                            {
                                if (h == null)
                                    h = new List<DateTime>();
                                h.Add(holiday);
                            }
                    }
                    _holidays = h;
                }
                else
                    _holidays = null;
            }
        }

        public Calendar(DateTime date)
        {
            DateTime = date;
            _firstDayOfWeek = DateTime.DayOfWeek;
            _daysInMonth = System.DateTime.DaysInMonth(DateTime.Year, DateTime.Month);
        }

        public string MonthYear => DateTime.ToString("MMMM yyyy", CultureInfo.InvariantCulture);

        /// <summary>
        /// Cell 35 starts a sixth seven-day row, so it holds a day only when the month spills into
        /// that row.
        /// </summary>
        public bool HasLastRow() => DayAtIndex(35).Length > 0;

        /// <summary>
        /// With an offset of 3 and 30 days, cell 3 gives day 1 and cell 32 gives day 30. Cell 33
        /// gives null, because 34 exceeds 33.
        /// </summary>
        int? DayFromIndex(int index)
        {
            if (index < (int)_firstDayOfWeek) return null;
            else if (index + 1 > _daysInMonth + (int)_firstDayOfWeek) return null;
            else return index - (int)_firstDayOfWeek + 1;
        }

        public bool Selectable(int index)
        {
            var now = System.DateTime.Now;
            var nowDay = now.Day;
            var nowMonth = now.Month;
            var nowYear = now.Year;
            var day = DayFromIndex(index);

            if (day == null)
                return false;

            var dayOfWeek = _firstDayOfWeek;
            // The weekend test uses the real weekday of this day, not the cell offset.
            dayOfWeek = new DateTime(DateTime.Year, DateTime.Month, (int)day).DayOfWeek;

            var holiday = false;
            if (Holidays != null)
            {
                foreach (var checkDate in Holidays)
                {
                    if (DateTime.Year == checkDate.Year)
                        if (DateTime.Month == checkDate.Month)
                            if (day == checkDate.Day)
                            {
                                holiday = true;
                                break;
                            }
                }
            }
            if (holiday == false && dayOfWeek != DayOfWeek.Sunday && dayOfWeek != DayOfWeek.Saturday)
            {
                // Compares against the device's local date. If today is 15 March, days from the
                // 15th onward in March pass, as do any later month this year and any later year.
                if (((DateTime.Year == nowYear) && (DateTime.Month == nowMonth) && (day >= nowDay)) ||
                     (DateTime.Year == nowYear && DateTime.Month > nowMonth) ||
                     (DateTime.Year > nowYear))
                    return true;
            }

            return false;
        }

        public string DayAtIndex(int index)
        {
            var day = DayFromIndex(index);
            // Blank cells outside the month give an empty label.
            if (day == null) return "";
            return $"{day}";
        }
        public DateTime? DateAtIndex(int index)
        {
            var day = DayFromIndex(index);
            if (day == null) return null;
            return new DateTime(DateTime.Year, DateTime.Month, (int)day);
        }
        /// <summary>
        /// Inverse of DayFromIndex with no range check; with an offset of 3, day 1 maps to cell 3.
        /// </summary>
        public int IndexFromDay(int matchDay) => (int)_firstDayOfWeek + matchDay - 1;
    }

}
