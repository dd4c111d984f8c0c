/*
 * Builds the text for a chosen frequency and date. DisplayText adds an English ordinal suffix to
 * the day. Depending on AppendSuffix and Frequency, it returns PrefixText alone, PrefixText
 * followed by the ordinal day for Monthly, or PrefixText followed by the weekday name for the
 * weekly kinds.
 */
using System;
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Models.Modals
{
    public class ScheduleFrequency
    {
        public Frequency Frequency { get; set; }

        public DateTime DateSelected { get; set; }
        
        public string PrefixText { get; set; }

        public string DisplayText
        {
            get
            {
                // The dddd format gives the full weekday name in the current culture.
                var SelectedValue = DateSelected.ToString("dddd");

                var day = DateSelected.Day;
                var dayString = day.ToString();

                // Days 11, 12 and 13 fall to the default branch and read 11th, 12th and 13th,
                // while 22 reads 22nd.
                switch (day)
                {
                    case 1:
                    case 21:
                    case 31:
                        dayString += "st";
                        break;
                    case 2:
                    case 22:
                        dayString += "nd";
                        break;
                    case 3:
                    case 23:
                        dayString += "rd";
                        break;
                    default:
                        dayString += "th";
                        break;
                }
                
                // With AppendSuffix false, Frequency is ignored and only the prefix is returned,
                // null becoming empty.
                if(AppendSuffix)
                {
                    switch (Frequency)
                    {                       
                        case Frequency.Once:
                            return PrefixText ?? "";
                        case Frequency.Monthly:
                            return PrefixText + dayString;                        
                        case Frequency.Weekly:
                        case Frequency.Biweekly:
                        case Frequency.Fortnightly:
                            return PrefixText + SelectedValue;                        
                    }
                }
                else
                {
                    return PrefixText ?? "";
                }             

                // Reached only when AppendSuffix is true and Frequency matches no case above, so a
                // new Frequency value needs its own case.
                throw new Exception("Frequency not accounted for");
            }
        }
        
        public bool AppendSuffix { get; set; } = true;
    }
}
