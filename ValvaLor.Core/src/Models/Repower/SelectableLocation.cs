/*
 * ATM location with a selection flag, a pin type and a formatted second address line. Bound views
 * are notified when Selected changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using ValvaLor.Api.Models;
using ValvaLor.Core.ViewModels.Repower;

namespace ValvaLor.Core.Models.Repower
{
    public class SelectableLocation : AtmLocation, INotifyPropertyChanged
    {
        private bool _selected;

        public bool Selected
        {
            get => _selected;
            set
            {
                _selected = value;
                OnPropertyChanged();
            }
        }

        public string Address2
        {
            // Computed on each read and never notified. For example, City Springfield, State IL
            // and ZipCode 62701 give "Springfield, IL 62701"; empty parts still leave the comma
            // and space.
            get => $"{City}, {State} {ZipCode}";
        }

        public bool IsEmpty { get; set; } = false;

        public CustomPinType PinType { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
