/*
 * Runs contact, incident, attachment, thread, category and subject-patch operations against the
 * IRightNowEndpoint. Each method gets an endpoint and then awaits one call through the shared
 * HubClient's ResilientExecute, without ConfigureAwait(false). Several methods take only the inner
 * payload of their request, such as CreateIncident or AddThread, or split the request into
 * separate arguments, before the endpoint call. Identifiers such as incidentId and attachmentId
 * are sent unchecked, so zero or negative values still reach the endpoint.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;

namespace ValvaLor.Api.Services
{
    public class RightNowService : IRightNowService
    {
        readonly HubClient<IRightNowEndpoint> _client;

        public RightNowService(IHttpConfig config, IHttpLogging logging)
        {
            this._client = new HubClient<IRightNowEndpoint>(config, logging);
        }

        public async Task<GetContactResponse> GetContact(CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // No ConfigureAwait(false) is used in this class, so awaits resume on the caller's
            // context if one exists.
            return await this._client.ResilientExecute(ct => endpoint.GetContact(ct), cancellationToken);
        }

        public async Task<CreateContactResponse> CreateContact(CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // Creating and updating a contact both take no data apart from the token, so the
            // endpoint decides what contact to create or change.
            return await this._client.ResilientExecute(ct => endpoint.CreateContact(ct), cancellationToken);
        }

        public async Task<UpdateContactResponse> UpdateContact(CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            return await this._client.ResilientExecute(ct => endpoint.UpdateContact(ct), cancellationToken);
        }

        public async Task<GetIncidentsResponse> GetIncidents(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await this._client.ResilientExecute(ct => endpoint.GetIncidents(ct), cancellationToken);
        }

        public async Task<GetIncidentByIdResponse> GetIncidentById(int incidentId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await this._client.ResilientExecute(ct => endpoint.GetIncidentById(incidentId, ct), cancellationToken);
        }

        public async Task<CreateIncidentsResponse> CreateIncident(CreateIncidentRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // Only request.CreateIncident is sent. It is read inside the lambda, so a null request
            // throws only when ResilientExecute runs the call.
            return await this._client.ResilientExecute(ct => endpoint.CreateIncident(request.CreateIncident, ct), cancellationToken);
        }

        public async Task<CreateFileAttachmentResponse> CreateFileAttachment(int incidentId, CreateFileAttachmentRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The incidentId parameter chooses the incident, and only the CreateFileAttachment
            // payload of the request is sent.
            return await this._client.ResilientExecute(ct => endpoint.CreateFileAttachment(incidentId, request.CreateFileAttachment, ct), cancellationToken);
        }

        public async Task<GetAttachmentByIdResponse> GetAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await this._client.ResilientExecute(ct => endpoint.GetAttachmentById(incidentId, attachmentId, ct), cancellationToken);
        }

        public async Task<DownloadAttachmentByIdResponse> DownloadAttachmentById(int incidentId, int attachmentId, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The method passes the same two ids as GetAttachmentById but returns a
            // DownloadAttachmentByIdResponse.
            return await this._client.ResilientExecute(ct => endpoint.DownloadAttachmentById(incidentId, attachmentId, ct), cancellationToken);
        }

        public async Task<CreateThreadResponse> CreateThread(CreateThreadRequest request, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The incident id comes from the request, not from a parameter, and the request's
            // AddThread payload is sent as a separate argument.
            return await this._client.ResilientExecute(ct => endpoint.CreateThread(request.IncidentId, request.AddThread, ct), cancellationToken);
        }

        public async Task<GetCategoriesResponse> GetCategories(CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            return await this._client.ResilientExecute(ct => endpoint.GetCategories(ct), cancellationToken);
        }

        public async Task<ResponseBase> PatchSubject(int incidentId, String subject, CancellationToken cancellationToken = default)
        {
            var endpoint = _client.GetEndpoint();
            // The subject is wrapped in a new PatchValue<string> each time the lambda runs. A null
            // subject is wrapped as it is, not rejected.
            return await this._client.ResilientExecute(ct => endpoint.PatchSubject(incidentId, new PatchValue<string>(subject), ct), cancellationToken);
        }
    }
}
