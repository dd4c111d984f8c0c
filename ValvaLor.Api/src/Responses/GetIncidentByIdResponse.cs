/*
 * A single incident returned as a response, with GetFromIncident turning a plain Incident into
 * this type.
 */
using System.Net;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Api.Responses
{
    public class GetIncidentByIdResponse : Incident, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }

        public System.Net.HttpStatusCode StatusCode { get; set; }

        public System.Collections.Generic.Dictionary<string, object> Params { get; set; }

        public System.Exception HandledException { get; set; }

        /// <summary>
        /// Copies seven incident fields by assignment and sets StatusCode, which defaults to OK.
        /// Code, Message, Params and HandledException keep their default values, and a null
        /// incident throws NullReferenceException on the first read.
        /// </summary>
        public static GetIncidentByIdResponse GetFromIncident(Incident incident, HttpStatusCode statusCode = HttpStatusCode.OK)
        {
            return new GetIncidentByIdResponse
            {
                Attachment = incident.Attachment,
                Category = incident.Category,
                CreatedTime = incident.CreatedTime,
                Id = incident.Id,
                LookupName = incident.LookupName,
                Subject = incident.Subject,
                Threads = incident.Threads,
                StatusCode = statusCode
            };
        }
    }
}
