/*
 * A modal view model lets the user pick a schedule date and a repeat frequency, then hands the
 * same settings object back when it closes. Prepare copies the holidays, date and earliest date
 * from the incoming settings. Setting ScheduleDate rebuilds the frequency options through
 * WorkFlowHelper and reselects the earlier frequency. Initialize replaces the holidays with those
 * from the account service and refreshes the delivery message. ScheduleCommand rejects holiday or
 * weekend dates unless the transfer-in workflow opened the modal; otherwise it writes the date and
 * frequency back, sets Selected to true and closes. CloseCommand closes with Selected set to
 * false.
 */
using ValvaLor.Shared.Contracts.Api.Responses;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Api.Interfaces.Services;
using Acr.UserDialogs;
using System.Threading;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Shared.Contracts.Data;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class ScheduleSelectionViewModel : BaseViewModel<IScheduleConfigSettings, IScheduleConfigSettings>
    {
        private readonly WorkFlowHelper _workflowHelper;
        private IScheduleConfigSettings _scheduleConfigSettings;
        private IEnumerable<DateTime> _holidays;
        private IList<ScheduleFrequency> _scheduleOptions;
        private readonly IAccountService _accountService;
        private readonly IUserDialogs _userDialogs;
        private ScheduleFrequency _selectedScheduleOption;


        protected override string CaptureId
        {
            get
            {
                return string.Empty;
            }
        }

        public IList<ScheduleFrequency> ScheduleOptions
        {
            get => _scheduleOptions;
            set => SetProperty(ref _scheduleOptions, value);
        }

        public ScheduleFrequency SelectedScheduleOption
        {
            get => _selectedScheduleOption;
            set
            {
                // Null is ignored, so a binding that clears the selection leaves the previous
                // option in place.
                if (value != null)
                {
                    SetProperty(ref _selectedScheduleOption, value);
                }
            }
        }

        DateTime _scheduleDate;
        DateTime _earliestDate;

        object _lock = new object();

        public ScheduleSelectionViewModel(IAccountService accountService, IUserDialogs userDialogs) : base(null, false)
        {
            _accountService = accountService;
            _userDialogs = userDialogs;
            _workflowHelper = new WorkFlowHelper();
        }

        public override void Prepare(IScheduleConfigSettings parameter)
        {
            _scheduleConfigSettings = parameter;

            _holidays = parameter.Holidays;

            // Setting ScheduleDate also fills ScheduleOptions, which the lookup below needs;
            // moving this line after that lookup would query a null list.
            ScheduleDate = _scheduleConfigSettings.ScheduleDate.Value;

            EarliestDate = parameter.EarliestDate.Value;

            if (parameter != null)
            {
                // First throws if the newly built options contain no entry for the saved
                // frequency.
                SelectedScheduleOption = ScheduleOptions.First(x => x.Frequency == _scheduleConfigSettings.ScheduleFrequency);
            }
        }

        public override async Task Initialize()
        {
            var holidays = await _accountService
                .GetProcessingSchedule(default(CancellationToken));

            if (holidays != null)
            {
                // Holidays from the service replace the ones passed in; when the response is null,
                // the prepared list stays.
                _holidays = holidays.Holidays;
            }

            // DeliveryMessage is computed from _holidays, so the view must re-read it once the
            // service's list arrives.
            RaisePropertyChanged(() => DeliveryMessage);
        }

        public DateTime EarliestDate
        {
            get => _earliestDate;
            set => SetProperty(ref _earliestDate, value);
        }
        public bool ShowPayeeDetails => _scheduleConfigSettings.SchedulePayee != null ? true : false;

        public string TimeZoneMessage
        {
            get
            {
                // The label is a format string whose placeholder takes either the transfer or the
                // payment wording.
                var label = GetText("TimezoneLabel");
                var type = GetText("TimezoneTypeTransfers");
                if (_scheduleConfigSettings.SchedulePayee != null)
                {
                    type = GetText("TimezoneTypePayments");
                }
                var timezoneMessage = string.Format(label, type);
                return timezoneMessage;
            }
        }

        public string DeliveryMessage
        {
            get
            {
                string message = _workflowHelper
                            .DeliveryMessage(_scheduleDate, _scheduleConfigSettings.SchedulePayee, _holidays, GetText);
                return message;
            }
        }

        public DateTime ScheduleDate
        {
            get => _scheduleDate;
            set
            {
                // The date change, the option rebuild and the reselection run under one lock, so
                // two setters cannot interleave them.
                lock(_lock)
                {
                    SetProperty(ref _scheduleDate, value);

                    // The current frequency is captured before the list is replaced. On the first
                    // set from Prepare, nothing is selected yet, so the default is OneTime. For
                    // example, if Weekly was selected and the date changes, the rebuilt list is
                    // searched for Weekly again.
                    var frequencySelected = SelectedScheduleOption?.Frequency ?? Frequency.OneTime;

                    ScheduleOptions = _workflowHelper.ScheduleOptions(_scheduleDate, GetText);

                    // First throws if the options built for the new date lack the captured
                    // frequency.
                    SelectedScheduleOption = ScheduleOptions.First(x => x.Frequency == frequencySelected);

                    RaisePropertyChanged(() => DeliveryMessage);
                    RaisePropertyChanged(() => ShowPayeeDetails);
                }
                
            }
        }


        public IMvxAsyncCommand CloseCommand
        {
            // Each read of the property creates a new command instance.
            get => new MvxAsyncCommand(async () =>
            {
                _scheduleConfigSettings.Selected = false;
                await NavigationService.Close(_scheduleConfigSettings);
            });
        }

        public IMvxAsyncCommand ScheduleCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                // The holiday check runs before the weekend check, so a holiday that falls on a
                // weekend gets the holiday alert; the transfer-in workflow skips both checks.
                if (_workflowHelper.IsHoliday(ScheduleDate, _holidays) && _scheduleConfigSettings.CallingViewModel != typeof(MoveMoneyTransferInWorkflowViewModel))
                {
                    await _userDialogs.AlertAsync($"Since {ScheduleDate.ToShortDateString()} is a US national holiday, we are unable to process your transaction on that day.");
                }
                else if (_workflowHelper.IsWeekend(ScheduleDate) && _scheduleConfigSettings.CallingViewModel != typeof(MoveMoneyTransferInWorkflowViewModel))
                {
                    await _userDialogs.AlertAsync($"Since {ScheduleDate.ToShortDateString()} is a weekend day, we are unable to process your transaction on that day.");
                }
                else
                {
                    LogCommand("moveMoney.setDate", ScheduleDate.ToString());

                    // The settings are changed only after both date checks pass, so an alert
                    // leaves the caller's values untouched.
                    _scheduleConfigSettings.ScheduleDate = ScheduleDate;
                    _scheduleConfigSettings.ScheduleFrequency = SelectedScheduleOption.Frequency;

                    LogCommand("moveMoney.setFrequency", SelectedScheduleOption.Frequency.ToString());

                    // Selected tells the caller that these values were confirmed rather than
                    // dismissed.
                    _scheduleConfigSettings.Selected = true;
                    await NavigationService.Close(_scheduleConfigSettings);
                }
            });
        }

    }
}
