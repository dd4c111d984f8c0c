/*
 * Wraps an API Faq as a bindable row in an expandable FAQ list. IsVisible and ExpandedSymbol raise
 * change notifications, so the view can show or hide the answer and swap its marker when a command
 * toggles them.
 */
using ValvaLor.Api.Models;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class DisplayDirectDepositFaq : MvxNotifyPropertyChanged
    {
        private bool _isVisible = false;
        private string _expandedSymbol;

        public string Question { get; set; }
        public string Answer { get; set; }
        public string ExpandedSymbol { 
            get => _expandedSymbol;
            set => SetProperty(ref _expandedSymbol, value); 
        }
        public bool IsVisible { 
            get => _isVisible;
            set => SetProperty(ref _isVisible, value);
        }

        /// <summary>
        /// Every new row starts collapsed with a "+" marker; a null faq throws when its fields are
        /// read.
        /// </summary>
        public static DisplayDirectDepositFaq FromFaq(Faq faq)
        {
            return new DisplayDirectDepositFaq
            {
                Question = faq.Question,
                Answer = faq.Answer,
                IsVisible = false,
                ExpandedSymbol = "+"
            };
        }
    }
}
