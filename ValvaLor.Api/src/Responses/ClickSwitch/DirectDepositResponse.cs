/*
 * Direct deposit switch state: the switch id, its current step and status enums, the deposit
 * accounts, the depositor and the submission details. It implements IResponseBase itself instead
 * of deriving from ResponseBase, so it repeats the Code, Message, StatusCode, Params and
 * HandledException members directly.
 */
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models.ClickSwitch;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;

namespace ValvaLor.Api.Responses.ClickSwitch
{
    public class DirectDepositResponse : IResponseBase
    {
        /// <summary>
        /// The nullable ids, flags and dates stay null when the JSON omits them or sends null.
        /// </summary>
        [JsonProperty("directDepositSwitchId")]
        public long? DirectDepositSwitchId { get; set; }

        [JsonProperty("directDepositStepId")]
        public DirectDepositStep DirectDepositStepId { get; set; }

        [JsonProperty("directDepositStatusId")]
        public DirectDepositStatus DirectDepositStatusId { get; set; }

        [JsonProperty("isPrintable")]
        public bool? IsPrintable { get; set; }

        [JsonProperty("depositAccounts")]
        public IEnumerable<DepositAccount> DepositAccounts { get; set; }

        [JsonProperty("depositor")]
        public Depositor Depositor { get; set; }

        [JsonProperty("directDepositSubmissionStatus")]
        public string DirectDepositSubmissionStatus { get; set; }

        [JsonProperty("directDepositSubmissionDate")]
        public DateTime? DirectDepositSubmissionDate { get; set; }

        [JsonProperty("directDepositDocumentId")]
        public long? DirectDepositDocumentId { get; set; }

        /// <summary>
        /// These members fill the IResponseBase contract and carry no JsonProperty attribute, so
        /// they bind under the serializer's default naming.
        /// </summary>
        public int Code { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }
    }
}
