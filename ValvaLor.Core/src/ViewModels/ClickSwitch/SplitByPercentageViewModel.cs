/*
 * Lets the user share a direct deposit among its accounts by whole percentages and then save the
 * result. Prepare takes the DirectDeposit and wraps each deposit account in a SplitAccountModel
 * with a near-even starting split. Until ViewAppeared runs, the page counts as loading and slider
 * events are ignored. Slider moves arrive through ValueChangedCommand, which gives the moved
 * account its value and shares the rest among the other unlocked accounts. LockCommand pins an
 * account, and SplitEvenlyCommand resets the unlocked ones to an even share. ContinueCommand turns
 * the models back into DepositAccount entries, saves progress and opens the review step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.ClickSwitch;
using MvvmCross.Commands;
using Xamarin.Essentials;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    /// <summary>
    /// View model behind the percentage split page. SelectedAccounts is its working state, and
    /// every command reads and rewrites the SplitAmount values on those models.
    /// </summary>
    public class SplitByPercentageViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin
    {
        /// <summary>
        /// Percentages are whole-number units out of 100. Every split total in this class is
        /// measured against this value.
        /// </summary>
        private const decimal ONE_HUNDRED_PERCENT = 100m;

        private readonly IClickSwitchModel _clickSwitchModel;
        private readonly IDialogs _dialogs;

        /// <summary>
        /// The base receives null, and the deposit arrives later through Prepare. Prepare must run
        /// before anything here reads SelectedAccounts or DirectDeposit.
        /// </summary>
        public SplitByPercentageViewModel(IClickSwitchModel clickSwitchModel, IDialogs dialogs) : base(null)
        {
            _clickSwitchModel = clickSwitchModel;
            _dialogs = dialogs;
        }

        private List<SplitAccountModel> _selectedAccounts;
        private decimal _splitTotal;
        private DirectDeposit _directDeposit;
        private bool _shouldEnableSplitEvenly;
        private bool _shouldShowLockIcon;

        protected override string CaptureId => "directDeposit.percentageSplit";
        
        public List<SplitAccountModel> SelectedAccounts
        {
            get => _selectedAccounts;
            set => SetProperty(ref _selectedAccounts, value);
        }

        public decimal SplitTotal
        {
            get => _splitTotal;
            set => SetProperty(ref _splitTotal, value);

        }

        public DirectDeposit DirectDeposit
        {
            get => _directDeposit;
            set => SetProperty(ref _directDeposit, value);
        }

        /// <summary>
        /// True when more than one account is unlocked and not every account's amount, locked ones
        /// included, equals the first account's. Prepare, LockCommand and ValueChangedCommand each
        /// recompute it with the same expression.
        /// </summary>
        public bool ShouldEnableSplitEvenly
        {
            get => _shouldEnableSplitEvenly;
            set => SetProperty(ref _shouldEnableSplitEvenly, value);
        }
        
        /// <summary>
        /// Prepare sets this, so locking is offered only when there are more than two accounts.
        /// </summary>
        public bool ShouldShowLockIcon
        {
            get => _shouldShowLockIcon;
            set => SetProperty(ref _shouldShowLockIcon, value);
        }

        private string _descriptionText = string.Empty;
        
        public string DescriptionText
        {
            get
            {
                // Computed lazily on the first read while the backing field is empty. With more
                // than one unlocked account the format gets the extra label, otherwise an empty
                // string. LockCommand later assigns the text directly so the change is raised.
                if (string.IsNullOrEmpty(_descriptionText))
                {
                    var unlockedAccounts = SelectedAccounts.Where(x => !x.IsLocked);
                    _descriptionText = unlockedAccounts.Count() > 1
                        ? string.Format(GetText("ClickSwitchDollarSplitAmountDescriptionLabel"), GetText("ClickSwitchDollarSplitAdditonalDescriptionLabel"))
                        : string.Format(GetText("ClickSwitchDollarSplitAmountDescriptionLabel"), "");
                }
                return _descriptionText;
            }
            set => SetProperty(ref _descriptionText, value);
        }
        
        /// <summary>
        /// Each read of a command property builds a new command instance. This one logs the tap and
        /// hands the current DirectDeposit to SaveForLater under the same log name.
        /// </summary>
        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.percentageSplit.saveAndFinishLater");
            
            await this.SaveForLater(NavigationService, _dialogs, _clickSwitchModel, _logService, DirectDeposit, "directDeposit.percentageSplit.saveAndFinishLater");
        });

        public IMvxAsyncCommand HowItWorksCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.percentageSplit.help");
            
            await (NavigationService.Navigate<SplitByPercentageExplanationViewModel>());
        });

        /// <summary>
        /// Toggles the lock on the tapped account, then refreshes the description and the
        /// split-evenly flag. While at least one account stays unlocked, it also resets the
        /// unlocked sliders' limits. Locked accounts keep whatever MaxSliderValue they already had.
        /// </summary>
        public IMvxCommand<SplitAccountModel> LockCommand => new MvxCommand<SplitAccountModel>(model =>
        {
            model.IsLocked = !model.IsLocked;

            var unlockedAccounts = SelectedAccounts.Where(x => !x.IsLocked);
            var lockedAccounts = SelectedAccounts.Where(x => x.IsLocked);

            if(unlockedAccounts.Count() == 1)
            {
                decimal onlyRemainingSplit = (ONE_HUNDRED_PERCENT - lockedAccounts.Sum(x => x.SplitAmount)!).Value;
                DescriptionText = string.Format(GetText("ClickSwitchDollarSplitAmountDescriptionLabel"), "");
            } else
            {
                DescriptionText = string.Format(GetText("ClickSwitchDollarSplitAmountDescriptionLabel"), GetText("ClickSwitchDollarSplitAdditonalDescriptionLabel")); 
            }

            ShouldEnableSplitEvenly = SelectedAccounts.Where(x => !x.IsLocked).Count() > 1 && !SelectedAccounts.Skip(1).All(x => SelectedAccounts.FirstOrDefault().SplitAmount == x.SplitAmount);

            if (lockedAccounts.Count() != SelectedAccounts.Count())
            {
                SetMaxSliderAvailPercentage();
            }
        });

        private void SetMaxSliderAvailPercentage()
        {
            var lockedAccounts = SelectedAccounts.Where(x => x.IsLocked);
            var unlockedAccounts = SelectedAccounts.Where(x => !x.IsLocked);
            var lockedPercentage = lockedAccounts.Sum(x => x.SplitAmount);
            // One point is reserved for each unlocked account beyond the first. Example: locked
            // accounts hold 30 and three are unlocked, so 100 - 30 - 2 = 68 becomes the maximum of
            // every unlocked slider.
            int unlockedAmount = unlockedAccounts.Count() > 0 ? unlockedAccounts.Count() - 1 : 0;
            var totalAmountAvail = (ONE_HUNDRED_PERCENT - lockedPercentage) - unlockedAmount;
            // Set the max amount that is left after removing all the locked amounts
            // Deduct 1 for each further unlocked account to keep room for the slider labels. Use 1 when nothing is left.
            var maxSliderValue = totalAmountAvail != 0 ? Convert.ToDouble(totalAmountAvail) : Convert.ToDouble(1);
            foreach (var unlockedAcc in unlockedAccounts)
            {
                unlockedAcc.MaxSliderValue = maxSliderValue;
            }
        }

        public IMvxCommand SplitEvenlyCommand => new MvxCommand(() =>
        {
            // The log payload records how many accounts are locked out of the total.
            LogCommand("directDeposit.percentageSplit.splitEvenly", $"{{\"numberLocked\": {SelectedAccounts.Where(x => x.IsLocked).Count()}, \"numberTotal\": {SelectedAccounts.Count()}}}");
            var unlockedAccounts = SelectedAccounts.Where(x => !x.IsLocked).Count();
            var sumLeftOver = SelectedAccounts.Where(x => x.IsLocked).Sum(x => x.SplitAmount);
            // Each unlocked account gets the whole-percent share, and what truncation leaves goes
            // to the first unlocked account. Zero unlocked accounts divides by
            // zero.
            var average = (ONE_HUNDRED_PERCENT - sumLeftOver) / unlockedAccounts;
            // The sliders report these changes back through ValueChangedCommand; the guard keeps
            // that from sharing the amounts out again.
            _isUpdating = true;
            foreach (var account in SelectedAccounts.Where(x => !x.IsLocked))
            {
                account.SplitAmount = Math.Truncate(average.Value);
            }
            // Example: nothing locked and three accounts gives 33.33 as the average, so each
            // account gets 33. The first unlocked account then gets 100 - 99 = 1 more, for
            // 34/33/33.
            SelectedAccounts.First(x => !x.IsLocked).SplitAmount += (ONE_HUNDRED_PERCENT - sumLeftOver) - Math.Truncate(average.Value) * unlockedAccounts;
            _isUpdating = false;
        });

        private bool _isUpdating = false;
        private bool _isPageLoading = false;
        
        /// <summary>
        /// Handles a slider move on one account and rebalances the others so the locked and
        /// unlocked amounts still add up to 100.
        /// </summary>
        public IMvxCommand<SplitValueEventArgs> ValueChangedCommand => new MvxCommand<SplitValueEventArgs>(a =>
            {
                var rnd = 1;

                // Prepare sets this and ViewAppeared clears it, so values pushed while the view
                // first binds do not reshuffle the starting split.
                if (_isPageLoading) return;
                
                // The guard stays set for the rest of this handler and during SplitEvenlyCommand,
                // so amounts written there that echo back through the sliders are dropped.
                if(_isUpdating) return;

                if (a.Account == null) return;

                _isUpdating = true;
                
                var toggledAccount = a.Account;
                // The slider value is rounded to a whole percent before use.
                double newPercentage = Math.Round(a.NewValue);
                // Accounts are matched by AccountNumber, so the moved account is left out of both
                // sets and its old amount counts toward neither sum.
                var averageAccounts = SelectedAccounts.Where(x => !x.IsLocked && x.SelectedAccount.AccountNumber != toggledAccount.AccountNumber);
                var lockedAccounts = SelectedAccounts.Where(x => x.IsLocked && x.SelectedAccount.AccountNumber != toggledAccount.AccountNumber);

                var lockedPercentageLeft = lockedAccounts.Sum(x => x.SplitAmount);
                var currentPercentageLeft = averageAccounts.Sum(x => x.SplitAmount);
                
                var maxPercentage = ONE_HUNDRED_PERCENT - lockedPercentageLeft;
                // newTotal is the slider value clamped between 0 and what the locked accounts
                // leave, and value is what then remains for the other unlocked accounts. Example:
                // nothing locked, amounts 34/33/33, and the first slider moved to 51 gives
                // newTotal 51 and value 49.
                var newTotal = Math.Max(0.0, Math.Min(newPercentage, Convert.ToDouble(maxPercentage.Value)));
                var value = Math.Max(0.0, 100.0 - Convert.ToDouble(lockedPercentageLeft.Value) - newTotal);
                
                // Update percentages for unlocked accounts.
                foreach (var account in SelectedAccounts)
                {
                    if (!account.IsLocked && account.SelectedAccount.AccountNumber != toggledAccount.AccountNumber)
                    {
                        // The remaining percentage is shared among the other unlocked accounts in
                        // proportion to their current amounts. When they currently sum to 0, the
                        // remainder is shared equally among them so it can still be handed out.
                        decimal? equallyApplied = currentPercentageLeft == 0
                            ? (decimal)rnd / averageAccounts.Count()
                            : account.SplitAmount / currentPercentageLeft;

                        // In that example, each of the other two accounts has a share of 33/66 =
                        // 0.5, and 0.5 * 49 = 24.5. Math.Round on a double rounds this to the even
                        // value 24, which leaves the total at 99.
                        var splitAmount = Math.Round(Convert.ToDouble(equallyApplied) * value);

                        var roundedAmount = Convert.ToDecimal(splitAmount);
                        // No single share may exceed what the locked accounts leave.
                        account.SplitAmount = roundedAmount > maxPercentage ? maxPercentage : Convert.ToDecimal(splitAmount);
                        // The toggled account takes the clamped slider value.
                        toggledAccount.SplitAmount = Convert.ToDecimal(newTotal);
                    }
                }

                var unlockedAccounts = SelectedAccounts.Where(x => !x.IsLocked);
                var allLockedAccounts = SelectedAccounts.Where(x => x.IsLocked);

                if (allLockedAccounts.Count() == 0)
                {
                    // With nothing locked, rounding loss can leave the total short of 100%.
                    // The difference is added to the last unlocked account.

                    decimal remainderPercentage = ONE_HUNDRED_PERCENT - unlockedAccounts.Sum(x => x.SplitAmount)!.Value;
                    // In the example the remainder is 1, so the last other account goes from 24 to
                    // 25 and the total is back to 100. Only a shortfall is added here.
                    if (remainderPercentage > 0)
                    {
                        var lastAccount = averageAccounts.Last();
                        lastAccount.SplitAmount = averageAccounts.Last().SplitAmount + remainderPercentage;
                    }
                }
                  
                
                if (unlockedAccounts.Count() == 1)
                {
                    // Only one account unlocked: it takes what the locked accounts leave
                    var lastAccount = unlockedAccounts.FirstOrDefault();
                    if (lastAccount != null)
                    {
                        // The account is also flagged with ShouldShowError, the event is logged as
                        // failed, and a long-press haptic is attempted. Devices without haptics
                        // throw FeatureNotSupportedException, which is swallowed.
                        LogCommand("directDeposit.percentageSplit.unlockError", null, FunctionalLoggingEventType.failed);

                        decimal maxAmountForLocked = ONE_HUNDRED_PERCENT - allLockedAccounts.Sum(x => x.SplitAmount)!.Value;

                        lastAccount.SplitAmount = maxAmountForLocked;
                        lastAccount.ShouldShowError = true;
                        try
                        {
                            HapticFeedback.Perform(HapticFeedbackType.LongPress);
                        }
                        catch (FeatureNotSupportedException)
                        {
                            // Feature not supported on device
                        }
                    }
                }

                // Recomputed after the amounts settle, just before the guard is released.
                ShouldEnableSplitEvenly = SelectedAccounts.Where(x => !x.IsLocked).Count() > 1 && !SelectedAccounts.Skip(1).All(x => SelectedAccounts.FirstOrDefault().SplitAmount == x.SplitAmount);
                _isUpdating = false;
            }
        );

        /// <summary>
        /// Moves the deposit to the confirmation step and replaces its DepositAccounts with the
        /// current split, then saves progress before navigating.
        /// </summary>
        public IMvxAsyncCommand ContinueCommand => new MvxAsyncCommand(async () =>
        {
            DirectDeposit.DirectDepositStepId = DirectDepositStep.SplitConfirmation;
            List<DepositAccount> depositAccounts = new List<DepositAccount>();
            List<string> accountFlData = new List<string>();
            foreach (var account in SelectedAccounts)
            {
                // Each account adds a log entry with its name, percentage and whether its internal
                // type is TMM. The entries are joined into a bracketed list for the continue log.
                accountFlData.Add(
                    "{\"account\": " + $"{account.SelectedAccount.AccountName}" + ", "
                    + $"\"percentage\": {account.SplitAmount}, "
                    + $"\"isTMM\": {account.SelectedAccount.InternalAccountType == ValvaLor.Api.Enums.AccountType.TMM}"
                    + "}"
                );
                // Amounts are rounded to whole percents and tagged as percentage splits. An
                // AccountId of 0 marks the entry as a quick split.
                var depositAccount = new ValvaLor.Api.Models.ClickSwitch.DepositAccount()
                {
                    AccountId = account.SelectedAccount.AccountId,
                    AccountName = account.SelectedAccount.AccountName,
                    AccountNumber = account.SelectedAccount.AccountNumber,
                    RoutingNumber = account.SelectedAccount?.RoutingNumber,
                    AccountType = account.SelectedAccount.AccountType,
                    SplitAmount = Math.Round(account.SplitAmount.Value),
                    SplitType = "percentage",
                    IsQuickSplit = account.SelectedAccount?.AccountId == 0 || account.SelectedAccount is null
                };
                depositAccounts.Add(depositAccount);
            }

            DirectDeposit.DepositAccounts = depositAccounts;
            LogCommand("directDeposit.percentageSplit.continue", "[" + string.Join(", ", accountFlData) + "]");

            var switchProgress = await this.SaveSwitchProgress(_dialogs, _clickSwitchModel, _logService, DirectDeposit, 
                "directDeposit.percentageSplit.saveProgress");
            // A null result ends the command without navigating, leaving the new step id and
            // DepositAccounts on the current DirectDeposit. Otherwise the returned deposit
            // replaces it.
            if (switchProgress == null)
                return;
            DirectDeposit = switchProgress;
            // The review page is opened only when the returned deposit carries Depositor.Item.Ux.
            if (DirectDeposit?.Depositor?.Item?.Ux != null)
            {
                await NavigationService.Navigate<ReviewDepositViewModel, DirectDeposit>(DirectDeposit);
            }
        });

        /// <summary>
        /// Builds the starting split from the incoming deposit and leaves the page in its loading
        /// state until ViewAppeared.
        /// </summary>
        public override void Prepare(DirectDeposit parameter)
        {
            _isPageLoading = true;
            DirectDeposit = parameter;

            if(DirectDeposit.DepositAccounts.Count() > 2)
            {
                ShouldShowLockIcon = true;
            } else
            {
                ShouldShowLockIcon = false;
            }
                
            List<SplitAccountModel> splitAccount = new List<SplitAccountModel>();
            var average = ONE_HUNDRED_PERCENT / (decimal)DirectDeposit.DepositAccounts.Count();
            decimal extraAmounts = 0m;
            foreach (var account in DirectDeposit.DepositAccounts)
            {
                // Each account starts at the truncated average, and the discarded fractions are
                // summed separately.
                extraAmounts = extraAmounts + (average - Math.Truncate(average));
                var splitModel = new SplitAccountModel(account) { SplitAmount = Math.Truncate(average) };
                splitAccount.Add(splitModel);
            }

            // The summed fractions are rounded and added to the first account. Example: three
            // accounts get 33 each, and their fractions sum to just under 1, which rounds to 1, so
            // the split starts at 34/33/33.
            splitAccount[0].SplitAmount += Math.Round(extraAmounts);
            SelectedAccounts = splitAccount;
            ShouldEnableSplitEvenly = SelectedAccounts.Where(x => !x.IsLocked).Count() > 1 && !SelectedAccounts.Skip(1).All(x => SelectedAccounts.FirstOrDefault().SplitAmount == x.SplitAmount);
            // Nothing is locked yet, so every slider may reach 100 minus one point for each other
            // account, for example 98 with three accounts.
            double totalAmountAvail = (100.00 - (DirectDeposit.DepositAccounts.Count() - 1));
            foreach (var unlock in SelectedAccounts)
            {
                unlock.MaxSliderValue = totalAmountAvail;
            }
            // Marks the deposit as being at the percentage split step; ContinueCommand later
            // advances it to SplitConfirmation.
            DirectDeposit.DirectDepositStepId = DirectDepositStep.PercentageSplit;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Slider events are accepted from here on.
            _isPageLoading = false;
        }
    }
}
