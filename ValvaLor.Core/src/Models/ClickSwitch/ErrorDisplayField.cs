/*
 * Wraps a ClickSwitch Field with an error flag that notifies bindings. DoesContainError goes
 * through SetProperty, which stores the value and raises PropertyChanged under the caller's
 * property name on every set, even when the value is unchanged.
 */
using System.Runtime.CompilerServices;
using ValvaLor.Api.Models.ClickSwitch;

namespace ValvaLor.Core.Models.ClickSwitch
{
    public class ErrorDisplayField : System.ComponentModel.INotifyPropertyChanged
    {
        public Field Field { get; set; }
        
        private bool _doesContainError;

        public bool DoesContainError
        {
            get => _doesContainError;
            set => SetProperty(ref _doesContainError, value);
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void SetProperty<T>(ref T reference, 
            T value, [CallerMemberName] string propertyName = "")
        {
            reference = value;
            this.PropertyChanged?.Invoke(this, 
                new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
