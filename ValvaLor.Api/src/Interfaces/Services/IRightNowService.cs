/*
 * Declares the support contact and incident calls: reading, creating and updating the contact;
 * listing, reading and creating incidents; attaching, reading and downloading files; creating
 * threads; listing categories; and patching an incident subject. It does not extend IServiceBase.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IRightNowService
    {
        /// <summary>
        /// GetContact, CreateContact and UpdateContact take no arguments besides the token.
        /// </summary>
        Task<GetContactResponse> GetContact(CancellationToken cancellationToken = default);

        Task<CreateContactResponse> CreateContact(CancellationToken cancellationToken = default);

        Task<UpdateContactResponse> UpdateContact(CancellationToken cancellationToken = default);

        Task<GetIncidentsResponse> GetIncidents(CancellationToken cancellationToken = default);

        Task<GetIncidentByIdResponse> GetIncidentById(int incidentId, CancellationToken cancellationToken = default);

        Task<CreateIncidentsResponse> CreateIncident(CreateIncidentRequest request, CancellationToken cancellationToken = default);

        /// <summary>
        /// Incident and attachment ids are int here, not long as in the other services, and the id
        /// comes before the request.
        /// </summary>
        Task<CreateFileAttachmentResponse> CreateFileAttachment(int incidentId, CreateFileAttachmentRequest request, CancellationToken cancellationToken = default);

        Task<GetAttachmentByIdResponse> GetAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken = default);

        Task<DownloadAttachmentByIdResponse> DownloadAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken = default);

        Task<CreateThreadResponse> CreateThread(CreateThreadRequest request, CancellationToken cancellationToken = default);

        Task<GetCategoriesResponse> GetCategories(CancellationToken cancellationToken = default);

        Task<ResponseBase> PatchSubject(int incidentId, string subject, CancellationToken cancellationToken = default);
    }
}
