/*
 * A tax form entry for display, with its link, year, type and acknowledgement flag.
 */
using ValvaLor.Api.Enums;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models
{
    public class DisplayTaxForm : BindableModel
    {
        public string DocumentLink { get; set; }
        public string Year { get; set; }
        public TaxFormType FormType { get; set; }
        public bool Acknowledged { get; set; }

        private bool _viewed;
        /// <summary>
        /// Only Viewed notifies, and it raises PropertyChanged on the calling thread through
        /// OnPropertyChanged.
        /// </summary>
        public bool Viewed
        {
            get { return _viewed; }
            set
            {
                _viewed = value;
                OnPropertyChanged(nameof(Viewed));
            }
        }
    }
}
