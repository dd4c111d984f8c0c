using System;
using System.Collections.Generic;
using System.Globalization;
using Acr.UserDialogs;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Shared.Contracts.Data;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// The calendar form of the schedule selection: the date is picked on a calendar that marks
    /// holidays, and a loan payment picks its frequency before its date. Confirming and closing
    /// work as in ScheduleSelectionViewModel.
    /// </summary>
    public class ScheduleDateSelectionViewModel : ScheduleSelectionViewModel
    {
        private const string DateFormat = "yyyyMMdd";

        private IScheduleConfigSettings _settings;
        private string _selectedDate;

        public ScheduleDateSelectionViewModel(IAccountService accountService, IUserDialogs userDialogs)
            : base(accountService, userDialogs)
        {
        }

        public override void Prepare(IScheduleConfigSettings parameter)
        {
            _settings = parameter;
            base.Prepare(parameter);
            _selectedDate = ScheduleDate.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        public bool IsLoan => _settings?.AccountType == ScheduleConfgAccountType.Loan;

        public IEnumerable<DateTime> Holidays => _settings?.Holidays;

        public int DateRowOrder => IsLoan ? 1 : 0;

        public int FrequencyRowOrder => IsLoan ? 0 : 1;

        public RowDefinitionCollection RowDefinitions => new RowDefinitionCollection
        {
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Auto },
            new RowDefinition { Height = GridLength.Star }
        };

        /// <summary>
        /// The calendar's day as "yyyyMMdd"; a valid day becomes the ScheduleDate.
        /// </summary>
        public string SelectedDate
        {
            get => _selectedDate;
            set
            {
                SetProperty(ref _selectedDate, value);
                if (IsSelectedDateValid)
                    ScheduleDate = ParseSelectedDate().Value;
                OnSelectedDateChanged();
            }
        }

        public bool IsSelectedDateValid => ParseSelectedDate() is DateTime date && date.Date >= EarliestDate.Date;

        public bool EnableSubmit => IsSelectedDateValid;

        public void OnSelectedDateChanged() => RaisePropertyChanged(() => EnableSubmit);

        private DateTime? ParseSelectedDate() =>
            DateTime.TryParseExact(_selectedDate, DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : (DateTime?)null;
    }
}
