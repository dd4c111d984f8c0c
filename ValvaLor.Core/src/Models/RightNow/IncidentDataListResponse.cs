/*
 * Turns an incidents API response into a list of IncidentData that also carries the response's
 * status fields. FromIncidentList copies the status fields once. It then copies each incident's
 * fields into a new IncidentData and passes rightNowId to its SetData before adding it, keeping
 * the response order.
 */
using System;
using System.Collections.Generic;
using System.Net;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Models.RightNow
{
    public class IncidentDataListResponse : List<IncidentData>, IResponseBase
    {
        public int Code { get; set; }
        public string Message { get; set; }
        public HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// Params is not copied from the response and stays null.
        /// </summary>
        public Dictionary<string, object> Params { get; set; }
        public Exception HandledException { get; set; }

        /// <summary>
        /// An empty response gives an empty list that still holds the code, message, status code
        /// and handled exception.
        /// </summary>
        public static IncidentDataListResponse FromIncidentList(GetIncidentsResponse response, int rightNowId)
        {
            var result = new IncidentDataListResponse()
            {
                Code = response.Code,
                HandledException = response.HandledException,
                Message = response.Message,
                StatusCode = response.StatusCode
            };

            foreach (var item in response)
            {
                var incident = new IncidentData()
                {
                    Attachment = item.Attachment,
                    Category = item.Category,
                    CreatedTime = item.CreatedTime,
                    Id = item.Id,
                    LookupName = item.LookupName,
                    Status = item.Status,
                    Subject = item.Subject,
                    Threads = item.Threads,
                    UpdatedTime = item.UpdatedTime
                };

                incident.SetData(rightNowId);

                result.Add(incident);
            }

            return result;
        }
    }
}
