/*
 * Carries one dictionary of string keys to string values, null until assigned.
 */
using System.Collections.Generic;

namespace ValvaLor.Core.Models
{
    public class OverlayLowBalance
    {
        public Dictionary<string, string> CustomUseCaseData { get; set; }
    }
}
