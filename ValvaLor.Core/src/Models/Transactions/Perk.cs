/*
 * Holds display data for one perk. Description and FooterDescription notify through SetProperty;
 * the other properties do not.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace ValvaLor.Core.Models.Transactions
{
    public class Perk : MvxNotifyPropertyChanged
    {
        private string _description;
        private string _footerDescription;

        public string Icon { get; set; }
        public SolidColorBrush IconColor { get; set; }
        public string Title { get; set; }
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }
        /// <summary>
        /// HasFooter is computed and never notified by name, because a FooterDescription change
        /// raises only that property's own name.
        /// </summary>
        public bool HasFooter => !string.IsNullOrEmpty(FooterDescription);
        public string FooterDescription
        {
            get => _footerDescription;
            set => SetProperty(ref _footerDescription, value);
        }
        /// <summary>
        /// Both null Points and an empty list give false, since comparing the null-conditional
        /// result with 0 is false for null.
        /// </summary>
        public bool HasPoints => Points?.Count > 0; 
        public List<Point> Points { get; set; }
        public MessageStatus MessageStatus { get; set; }
        public PerkType Type { get; set; }

       /// <summary>
       /// Re-raises only Description; no other property is notified.
       /// </summary>
       public void Refresh()
        {
            RaisePropertyChanged(nameof(Description));
        }
    }
}
