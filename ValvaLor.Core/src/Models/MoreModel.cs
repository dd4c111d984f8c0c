/*
 * A row in a menu list with a name, an accessibility hint, a command and row-kind flags. Its
 * notification count is bindable.
 */
using ValvaLor.Core.Interfaces.Models;
using MvvmCross.Commands;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace ValvaLor.Core.Models
{
    public class MoreModel : IMoreModel, INotifyPropertyChanged
    {
        private int _notificationCount;
        public string Name { get; set; }
        public string A11y_Hint { get; set; }
        public IMvxAsyncCommand Command { get; set; }
        public bool IsMainRow { get; set; }
        public bool IsSignoutRow { get; set; }

        /// <summary>
        /// Derived on each read, so 3 gives true while 0 or a negative count gives false.
        /// </summary>
        public bool HasNotification => NotificationCount > 0;

        public int NotificationCount
        {
            get => _notificationCount;
            set
            {
                // Every assignment raises NotificationCount and then HasNotification, even when
                // the count is unchanged, because this SetProperty does not compare values.
                SetProperty(ref _notificationCount, value);

                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HasNotification)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        private void SetProperty<T>(ref T reference, T value, [CallerMemberName] string propertyName = "")
        {
            reference = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
