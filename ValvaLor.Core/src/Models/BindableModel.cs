/*
 * Raises PropertyChanged in one of two ways. OnPropertyChanged raises it directly on the calling
 * thread. RaisePropertyChanged hands the raise to ThreadHelper.RunOnUIThread when
 * ThreadHelper.IsOnUIThread reports false.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Models
{
    /// <summary>
    /// BindableModel for all bindable entities
    /// </summary>
    public class BindableModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
         
        public void OnPropertyChanged([CallerMemberName]string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// When already on the UI thread, handlers are invoked inline.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string propertyName = "")
        {
            if (ThreadHelper.IsOnUIThread())
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            else
                ThreadHelper.RunOnUIThread(() =>
                {
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
                });
        }
    }
}
