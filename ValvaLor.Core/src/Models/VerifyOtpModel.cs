/*
 * Holds the chosen OTP phone, its index among keyed phone options, and a first-time-enabled flag.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.Models
{
    public class VerifyOtpModel
    {
        public bool FirstTimeEnabled { get; set; }
        public string OtpPhone { get; set; }
        public int OtpIndex { get; set; }
        public Dictionary<string, string> PhoneOptions { get; set; }
    }
}
