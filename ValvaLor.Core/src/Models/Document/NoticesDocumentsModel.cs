/*
 * Describes one notice or document entry with an id, name, link, optional promissory note stream
 * and document type. Only HasBeenViewed raises PropertyChanged, using the caller's name, so
 * bindings see changes to the viewed state but not to the other properties.
 */
using System;
using System.Runtime.CompilerServices;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Document
{
    public class NoticesDocumentsModel : System.ComponentModel.INotifyPropertyChanged
    {
        public long? Id { get; set; }
        
        public string Name { get; set; }

        public string Link { get; set; }

        public ProspectDocumentStream PromissoryNote { get; set; } = null;

        public StaticDocumentType Type { get; set; }

        private bool? _hasBeenViewed;

        public bool? HasBeenViewed
        {
            get => _hasBeenViewed;
            set
            {
                _hasBeenViewed = value;
                OnPropertyChanged();
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
