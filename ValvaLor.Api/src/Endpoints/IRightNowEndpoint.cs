/*
 * Refit interface for support contact records and incidents. It gets, creates and updates the
 * contact, lists incidents and fetches one, creates incidents, and adds threads and file
 * attachments. It also reads and downloads attachments, lists categories and patches an incident.
 * Incident and attachment ids are ints placed in the path, so every call after creation is
 * addressed by incidentId.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    /// <summary>
    /// Support contact, incidents (secure messages), their threads and attachments.
    /// </summary>
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IRightNowEndpoint : IEndpointBase
    {
        [Get("/v2/rightnow/contact")]
        Task<GetContactResponse> GetContact(CancellationToken cancellationToken);

        /// <summary>
        /// Create and update of the contact send no body, only the authorized request.
        /// </summary>
        [Post("/v2/rightnow/contact")]
        Task<CreateContactResponse> CreateContact(CancellationToken cancellationToken);

        [Put("/v2/rightnow/contact")]
        Task<UpdateContactResponse> UpdateContact(CancellationToken cancellationToken);

        [Get("/v2/rightnow/incidents")]
        Task<GetIncidentsResponse> GetIncidents(CancellationToken cancellationToken);

        [Get("/v2/rightnow/incidents/{incidentId}")]
        Task<GetIncidentByIdResponse> GetIncidentById(int incidentId, CancellationToken cancellationToken);

        [Post("/v2/rightnow/incidents")]
        Task<CreateIncidentsResponse> CreateIncident([Body] CreateIncident createIncident, CancellationToken cancellationToken);

        [Post("/v2/rightnow/incidents/{incidentId}/fileattachments")]
        Task<CreateFileAttachmentResponse> CreateFileAttachment(int incidentId, [Body] CreateFileAttachment createFileAttachment, CancellationToken cancellationToken);

        [Get("/v2/rightnow/incidents/{incidentId}/fileattachments/{attachmentId}")]
        Task<GetAttachmentByIdResponse> GetAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken);

        /// <summary>
        /// Same path as GetAttachmentById plus /data, with its own DownloadAttachmentByIdResponse.
        /// </summary>
        [Get("/v2/rightnow/incidents/{incidentId}/fileattachments/{attachmentId}/data")]
        Task<DownloadAttachmentByIdResponse> DownloadAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken);

        [Post("/v2/rightnow/incidents/{incidentId}/threads")]
        Task<CreateThreadResponse> CreateThread(int incidentId, [Body] AddThread addThread, CancellationToken cancellationToken);

        [Get("/v2/rightnow/categories")]
        Task<GetCategoriesResponse> GetCategories(CancellationToken cancellationToken);

        /// <summary>
        /// The body is typed object, so whatever the caller passes is serialized as it is; the
        /// caller builds the shape of the patch.
        /// </summary>
        [Patch("/v2/rightnow/incidents/{incidentId}")]
        Task<ResponseBase> PatchSubject(int incidentId, [Body] object subject, CancellationToken cancellationToken);
    }
}
