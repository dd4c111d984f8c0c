/*
 * Tracks progress through a multi-step money workflow and raises change notifications so bound
 * views update. Setting Source, Amount or Schedule, or a derived class setting its destination,
 * reruns UpdateCurrentStep. That method derives the enabled steps and CurrentStep from which
 * values are filled, then fires OnCurrentStepChanged. Derived classes own the destination and must
 * store it in _destination before calling UpdateCurrentStep, because the base setters reread that
 * field.
 */
using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models.Money
{
    /// <summary>
    /// Abstract so each workflow supplies its own destination type; the base only sees the
    /// destination as an object.
    /// </summary>
    public abstract class BaseWorkflowModel : MvxNotifyPropertyChanged
    {
        private Account _source;
        private decimal _amount;
        private IScheduleConfigSettings _schedule;
        private string _frequencyDescription;
        private bool _enableSourceStep;
        private bool _enablePayeeStep;
        private bool _enableAmountStep;
        private bool _enableScheduledDateStep;
        private bool _enableReviewStep;
        /// <summary>
        /// A public field rather than an event, so any holder can replace or invoke it. It fires
        /// with null event args after every step recomputation, even when nothing changed.
        /// </summary>
        public EventHandler OnCurrentStepChanged;
        /// <summary>
        /// Written only by derived classes; null means no destination has been chosen yet.
        /// </summary>
        protected object _destination;

        /// <summary>
        /// The setters of all five Enable flags are private, so only UpdateCurrentStep changes
        /// them.
        /// </summary>
        public bool EnableSourceStep
        {
            get => _enableSourceStep;
            private set => SetProperty(ref _enableSourceStep, value);
        }

        public bool EnablePayeeStep
        {
            get => _enablePayeeStep;
            private set => SetProperty(ref _enablePayeeStep, value);
        }

        public bool EnableAmountStep
        {
            get => _enableAmountStep;
            private set => SetProperty(ref _enableAmountStep, value);
        }

        public bool EnableScheduledDateStep
        {
            get => _enableScheduledDateStep;
            private set => SetProperty(ref _enableScheduledDateStep, value);
        }

        public bool EnableReviewStep
        {
            get => _enableReviewStep;
            private set => SetProperty(ref _enableReviewStep, value);
        }

        /// <summary>
        /// Starts at SourceAccount; derived constructors may set a different starting step.
        /// </summary>
        private TransferMoneyWorkflowStep _currentStep = TransferMoneyWorkflowStep.SourceAccount;

        public TransferMoneyWorkflowStep CurrentStep
        {
            get => _currentStep;
            protected set => SetProperty(ref _currentStep, value);
        }

        public string FrequencyDescription
        {
            get => _frequencyDescription;
            set => SetProperty(ref _frequencyDescription, value);
        }

        public Account Source
        {
            get => _source;
            set
            {
                // SetProperty runs first so that UpdateCurrentStep sees the new value.
                SetProperty(ref _source, value);
                UpdateCurrentStep(_destination);
            }
        }

        public decimal Amount
        {
            get => _amount;
            set
            {
                SetProperty(ref _amount, value);
                UpdateCurrentStep(_destination);
            }
        }

        public IScheduleConfigSettings Schedule
        {
            get => _schedule;
            set
            {
                SetProperty(ref _schedule, value);
                UpdateCurrentStep(_destination);
            }
        }

        /// <summary>
        /// Steps unlock in order: source, destination, amount, schedule, review, and each branch
        /// enables every step up to the first missing value. Example: with Source set, a
        /// destination set, Amount 25 and Schedule null, the flags become true, true, true, true,
        /// false and CurrentStep becomes Schedule. A negative Amount matches no branch, so the
        /// flags and CurrentStep keep their previous values while the event still fires.
        /// </summary>
        protected void UpdateCurrentStep(object destination)
        {
            if (Source == null)
            {
                EnableSourceStep = true;
                EnablePayeeStep = false;
                EnableAmountStep = false;
                EnableScheduledDateStep = false;
                EnableReviewStep = false;
                CurrentStep = TransferMoneyWorkflowStep.SourceAccount;
            }
            else if (Source != null && destination == null)
            {
                EnableSourceStep = true;
                EnablePayeeStep = true;
                EnableAmountStep = false;
                EnableScheduledDateStep = false;
                EnableReviewStep = false;
                CurrentStep = TransferMoneyWorkflowStep.DestinationAccount;
            }
            else if (Source != null && destination != null && Amount == decimal.Zero)
            {
                EnableSourceStep = true;
                EnablePayeeStep = true;
                EnableAmountStep = true;
                EnableScheduledDateStep = false;
                EnableReviewStep = false;
                CurrentStep = TransferMoneyWorkflowStep.Amount;
            }
            else if (Source != null && destination != null && Amount > decimal.Zero && Schedule == null)
            {
                EnableSourceStep = true;
                EnablePayeeStep = true;
                EnableAmountStep = true;
                EnableScheduledDateStep = true;
                EnableReviewStep = false;
                CurrentStep = TransferMoneyWorkflowStep.Schedule;
            }
            else if (Source != null && destination != null && Amount > decimal.Zero && Schedule != null)
            {
                EnableSourceStep = true;
                EnablePayeeStep = true;
                EnableAmountStep = true;
                EnableScheduledDateStep = true;
                EnableReviewStep = true;
                CurrentStep = TransferMoneyWorkflowStep.ReadyForReview;
            }

            OnCurrentStepChanged?.Invoke(this, null);
        }
    }
}
