/*
 * Wraps the RightNow service with cached categories and contact, serialized incident fetches and
 * an unread-notification count, and calls the service directly rather than through
 * ValvaLorAPIService. The count comes from the incident list: the contact is fetched, then
 * incidents, and open unread ones are counted and announced through NotificationCountEvent.
 * GetIncidents clears the stored count and recounts from the list it just fetched, so the event
 * fires on every incident refresh. Calls that create or update the contact clear the contact cache
 * so the next GetContact goes back to the service.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.RightNow;
using ValvaLor.Shared.Contracts.Helpers;
using MvvmCross.Localization;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class RightNowModel : BaseModel, IRightNowModel, INotificationModel
    {
        /// <summary>
        /// Used as the first argument each time NotificationCountEvent is raised.
        /// </summary>
        public string Title => _textProvider.GetText("MoreViewModel", "MoreTitle");

        private readonly IRightNowService _rightNowService;

        private readonly Cache<GetCategoriesResponse> _getCategoriesResponse = new Cache<GetCategoriesResponse>();

        private readonly Cache<GetContactResponse> _getContactResponse = new Cache<GetContactResponse>();

        private readonly ConcurrentLock<IncidentDataListResponse> _incidentsLock = new ConcurrentLock<IncidentDataListResponse>();

        /// <summary>
        /// Guards the check-then-fetch in the public GetNotificationCount so concurrent callers do
        /// not each start a fetch.
        /// </summary>
        private readonly AsyncLock _notificationLock = new AsyncLock();

        private readonly IMvxTextProvider _textProvider;

        /// <summary>
        /// Null means not yet computed or cleared; only the public GetNotificationCount stores a
        /// value, while GetIncidents and ClearNotificationCount reset it.
        /// </summary>
        private int? _notificationCount;

        public RightNowModel(IRightNowService rightNowService, IMvxLog log, IMvxNavigationService navigationService, IMvxTextProvider textProvider, Config config) :
            base(log, navigationService, config)
        {
            _rightNowService = rightNowService;
            _textProvider = textProvider;
        }

        public async Task<CreateContactResponse> CreateContact()
        {
            var result = await _rightNowService.CreateContact();
            // The contact cache is cleared after the call so GetContact fetches the new contact.
            _getContactResponse.Clear();
            return result;
        }

        public async Task<int> GetNotificationCount()
        {
            using (await _notificationLock.LockAsync())
            {
                // Only the first caller after a clear computes; callers waiting on the lock then
                // find the stored value.
                if (!_notificationCount.HasValue)
                    _notificationCount = await GetNotificationCount(null);
            }

            return _notificationCount.Value;
        }

        /// <summary>
        /// With a null response the incidents are fetched through GetIncidents, which itself counts
        /// and raises the event, so that path raises it twice; GetIncidents passes its own list to
        /// skip a second fetch.
        /// </summary>
        private async Task<int> GetNotificationCount(IncidentDataListResponse response)
        {
            var contact = await GetContact();
            // A failed contact lookup yields 0 without fetching incidents or raising the event.
            if (contact.StatusCode != System.Net.HttpStatusCode.OK)
                return 0;

            var contactId = contact.RightNowId;
            if (response == null)
                response = await GetIncidents(contactId);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return 0;

            // For example, incidents that are open and unread, open and read, and closed and
            // unread give a count of 1.
            var count = response.Count(x => x.Status != (int)IncidentStatus.Closed && !x.IsRead);
            NotificationCountEvent?.Invoke(Title, count);

            return count;
        }

        public Task<CreateFileAttachmentResponse> CreateFileAttachment(int incidentId, CreateFileAttachmentRequest request)
        {
            return _rightNowService.CreateFileAttachment(incidentId, request);
        }

        public Task<CreateIncidentsResponse> CreateIncident(CreateIncidentRequest request)
        {
            return _rightNowService.CreateIncident(request);
        }

        public Task<CreateThreadResponse> CreateThread(CreateThreadRequest request)
        {
            return _rightNowService.CreateThread(request);
        }

        public Task<DownloadAttachmentByIdResponse> DownloadAttachmentById(int incidentId, int attachmentId)
        {
            return _rightNowService.DownloadAttachmentById(incidentId, attachmentId);
        }
        
        public Task<GetAttachmentByIdResponse> GetAttachmentById(int incidentId, int attachmentId)
        {
            return _rightNowService.GetAttachmentById(incidentId, attachmentId);
        }

        public Task<GetCategoriesResponse> GetCategories()
        {
            // The extra entries are built inside the function given to the cache, so they are
            // added only when that function runs.
            return _getCategoriesResponse.CacheApiResult(async () =>
            {
                var categories = await _rightNowService.GetCategories();

                // ToList takes the top-level categories before any are added, so the loop does not
                // enumerate the collection it adds to; a root with Id 5 and LookupName "X" gains a
                // child with Id 5, Parent 5, DisplayOrder 255 and name "X: " followed by the
                // localized OtherLabel text.
                foreach (var category in categories.Where(x => x.Parent == null).ToList())
                    categories.Add(new Category
                    {
                        Id = category.Id,
                        CreatedTime = category.CreatedTime,
                        Parent = category.Id,
                        DisplayOrder = 255,
                        LookupName = category.LookupName + ": " + _textProvider.GetText(nameof(RightNowModel), "OtherLabel"),
                        Name = category.LookupName + ": " + _textProvider.GetText(nameof(RightNowModel), "OtherLabel"),
                        LabelText = category.LabelText,
                        Language = category.Language,
                        UpdatedTime = category.UpdatedTime
                    });

                return categories;
            });
        }

        public event INotificationModel.NotificationEventHandler NotificationCountEvent;
        
        public Task<GetContactResponse> GetContact() => _getContactResponse.CacheApiResult(() => _rightNowService.GetContact());

        public async Task<IncidentDataResponse> GetIncidentById(int incidentId, int rightNowId)
        {
            var incident = await _rightNowService.GetIncidentById(incidentId);
            // rightNowId only goes to FromIncident; the service fetch uses incidentId alone.
            return IncidentDataResponse.FromIncident(incident, rightNowId);
        }

        public Task<IncidentDataListResponse> GetIncidents(int rightNowId)
        {
            return _incidentsLock.Process(async () =>
            {
                // The private overload counts this list and raises the event but does not store
                // the count, so after this the next public GetNotificationCount fetches again.
                _notificationCount = null;
                var incidents = IncidentDataListResponse.FromIncidentList(await _rightNowService.GetIncidents(), rightNowId);
                await GetNotificationCount(incidents);
                return incidents;
            });
        }

        public async Task<UpdateContactResponse> UpdateContact()
        {
            var result = await _rightNowService.UpdateContact();
            _getContactResponse.Clear();
            return result;
        }

        public void ClearNotificationCount()
        {
            // The next GetNotificationCount fetches the contact and incidents again.
            _notificationCount = null;
        }
    }
}
