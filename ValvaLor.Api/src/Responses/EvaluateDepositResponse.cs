/*
 * Deposit evaluation result on RdcResponseBase: the OcrAmount, funds availability text and a
 * sequence of DepositRiskFactor entries.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Api.Responses
{
    public class EvaluateDepositResponse : RdcResponseBase, IResponseBase
    {
        public decimal OcrAmount { get; set; }

        public string FundsAvailabilityText { get; set; }
        public IEnumerable<DepositRiskFactor> DepositRiskFactors { get; set; }
    }
}
