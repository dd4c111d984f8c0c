/*
 * Wraps a single-incident response as an IncidentData that also implements IResponseBase.
 * FromIncident copies the incident fields and the status fields into one object, then calls
 * SetData with rightNowId on the result.
 */
using System;
using System.Collections.Generic;
using System.Net;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Models.RightNow
{
    public class IncidentDataResponse : IncidentData, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// FromIncident leaves Params null; only the other status fields are copied.
        /// </summary>
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }

        public static IncidentDataResponse FromIncident(GetIncidentByIdResponse incident, int rightNowId)
        {
            var result = new IncidentDataResponse()
            {
                Attachment = incident.Attachment,
                Category = incident.Category,
                CreatedTime = incident.CreatedTime,
                Id = incident.Id,
                LookupName = incident.LookupName,
                Status = incident.Status,
                Subject = incident.Subject,
                Threads = incident.Threads,
                UpdatedTime = incident.UpdatedTime,

                Code = incident.Code,
                HandledException = incident.HandledException,
                Message = incident.Message,
                StatusCode = incident.StatusCode
            };

            // Runs after every field has been assigned in the initializer above.
            result.SetData(rightNowId);

            return result;
        }
    }
}
