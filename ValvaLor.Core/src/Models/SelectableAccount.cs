/*
 * Wraps a statement account model and raises PropertyChanged whenever it is assigned, so bound
 * views pick up the new value.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValvaLor.Core.Models.Transactions;

namespace ValvaLor.Core.Models
{
    public class SelectableAccount : INotifyPropertyChanged
    {
        private StatementAccountModel _statementAccountModel;
        public StatementAccountModel StatementAccountModel
        {
            get => _statementAccountModel;
            set
            {
                _statementAccountModel = value;
                // Raises the event on every assignment, even when the same instance is set again;
                // CallerMemberName supplies "StatementAccountModel" as the name.
                OnPropertyChanged();
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
