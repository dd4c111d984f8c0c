/*
 * Wraps a check deposit result in the RdcResponseBase status fields; the payload holds the
 * OCR-read amount, the funds availability text and the risk factors.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class PerformCheckDepositResponse : RdcResponseBase
    {
        public PerformCheckDepositResponsePayload Result { get; set; }
    }

    public class PerformCheckDepositResponsePayload
    {
        public decimal OcrAmount { get; set; } 
        public string FundsAvailabilityText { get; set; }
        public IEnumerable<DepositRiskFactor> DepositRiskFactors { get; set; }
    }
}
