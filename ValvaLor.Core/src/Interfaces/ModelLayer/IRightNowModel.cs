/*
 * Declares asynchronous calls for contacts, incidents, threads, categories and file attachments,
 * each returning its own response type.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Models.RightNow;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    /// <summary>
    /// Unlike the other model interfaces here, this one does not extend IBaseModel.
    /// </summary>
    public interface IRightNowModel
    {
        Task<CreateContactResponse> CreateContact();
        Task<CreateFileAttachmentResponse> CreateFileAttachment(int incidentId, CreateFileAttachmentRequest request);
        Task<CreateIncidentsResponse> CreateIncident(CreateIncidentRequest request);
        Task<CreateThreadResponse> CreateThread(CreateThreadRequest request);
        /// <summary>
        /// An attachment is addressed by its incident id together with its attachment id.
        /// </summary>
        Task<DownloadAttachmentByIdResponse> DownloadAttachmentById(int incidentId, int attachmentId);
        Task<GetAttachmentByIdResponse> GetAttachmentById(int incidentId, int attachmentId);
        Task<GetCategoriesResponse> GetCategories();
        Task<GetContactResponse> GetContact();
        /// <summary>
        /// Fetching one incident needs both the incident id and the rightNowId, while listing
        /// incidents needs only the rightNowId.
        /// </summary>
        Task<IncidentDataResponse> GetIncidentById(int incidentId, int rightNowId);
        Task<IncidentDataListResponse> GetIncidents(int rightNowId);
        Task<UpdateContactResponse> UpdateContact();
    }
}
