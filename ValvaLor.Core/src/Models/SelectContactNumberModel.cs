/*
 * Holds the chosen OTP phone and its index among phone options keyed by string.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.Models
{
    public class SelectContactNumberModel
    {
        public string OtpPhone { get; set; }
        public int OtpIndex { get; set; }
        public Dictionary<string, string> PhoneOptions { get; set; }
    }
}
