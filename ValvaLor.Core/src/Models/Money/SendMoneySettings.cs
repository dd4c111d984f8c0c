/*
 * Holds the state of one send-money flow: source id, name, balance and daily limit, destination id
 * and name, amount and note. Each of these setters calls MvvmCross SetProperty with an explicit
 * property name, which stores the value and notifies bindings only when it changes.
 */
using ValvaLor.Core.Data;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models.Money
{
    public class SendMoneySettings : MvxNotifyPropertyChanged, ISendMoneySettings
    {
        private long _sourceId;
        private decimal _dailyLimit;
        private string _sourceName;
        private decimal _sourceAccountBalance;
        private long _destinationId;
        private string _destinationName;
        private decimal _amount;
        private string _note;
        
        public long SourceId
        {
            get => _sourceId;
            set => SetProperty(ref _sourceId, value, nameof(SourceId));
        }

        public decimal DailyLimit
        {
            get => _dailyLimit;
            set => SetProperty(ref _dailyLimit, value, nameof(DailyLimit));
        }
        
        public string SourceName
        {
            get => _sourceName; 
            set => SetProperty(ref _sourceName, value, nameof(SourceName));
        }

        public decimal SourceAccountBalance
        {
            get => _sourceAccountBalance;
            set => SetProperty(ref _sourceAccountBalance, value, nameof(SourceAccountBalance));
        }
        public long DestinationId
        {
            get => _destinationId;
            set => SetProperty(ref _destinationId, value, nameof(DestinationId));
        }
        public string DestinationName
        {
            get => _destinationName;
            set => SetProperty(ref _destinationName, value, nameof(DestinationName));
        }
        public decimal Amount
        {
            get => _amount; 
            set => SetProperty(ref _amount, value, nameof(Amount)); 
        }
        
        public string Note
        {
            get => _note;
            set => SetProperty(ref _note, value, nameof(Note));
        }

        /// <summary>
        /// A plain auto-property: unlike the others it raises no change notice and is not derived
        /// from Note, so callers keep it in step themselves.
        /// </summary>
        public bool HasNote { get; set; }        
    }
}
