/*
 * Contact data for sending money: a display name, a primary number and a list of typed phone
 * numbers, whose numbers are normalized on set.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.Models.Money
{
    public class M2MContact : MvxNotifyPropertyChanged
    {
        public string DisplayName { get; set; }
        
        public string PrimaryNumber { get; set; }
        
        public List<PhoneNumber> PhoneNumbers { get; set; }
    }
    
    public class PhoneNumber
    {
        public string NumberType { get; set; }

        private string _number;

        public string Number
        {
            get => _number;
            
            // Strips a leading +1, whitespace, hyphens and parentheses, so +1 (555) 123-4567
            // stores 5551234567; a null value makes Regex.Replace throw.
            set => _number = Regex.Replace(value, @"(^\+1|\s|\-|\(|\))", "");
        } 
    }
}
