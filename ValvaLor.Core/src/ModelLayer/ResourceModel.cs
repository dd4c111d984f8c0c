/*
 * Keeps a local JSON copy of string resources and refreshes it from the resource service with only
 * the entries changed since the last stored update time. GetStringResources first reads the file
 * to learn whether it parses, builds a request with that cutoff, merges any results into the file,
 * and records a new update time. The _resourceFileUnreadable flag is set by
 * RetrieveAndUpdateResourceFile and read by GetStringResources right after, so the file read must
 * come before the request is built.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    public class ResourceModel : BaseModel, IResourceModel
    {
        private readonly IResourceService _resourceService;
        
        private readonly IDeviceStore _deviceStore;
        
        private readonly IFileStorage _fileStorage;
        
        private readonly ILogService _logService;
        
        /// <summary>
        /// Recomputed on each RetrieveAndUpdateResourceFile call: true only when the file exists
        /// but fails JSON parsing.
        /// </summary>
        private bool _resourceFileUnreadable;
        
        public ResourceModel(Config config, IMvxLog mvxLog, IFileStorage fileStorage, IDeviceStore deviceStore, IMvxNavigationService navService, ILogService logService, IResourceService resourceService) : base(mvxLog, navService, config)
        {
            _resourceService = resourceService;
            _deviceStore = deviceStore;
            _fileStorage = fileStorage;
            _logService = logService;
        }
        
        public async Task<Dictionary<string, string>> GetStringResources()
        {
            // With no stored update time the cutoff falls back to DateTime.MinValue, the earliest
            // possible value, which asks for every resource.
            var lastUpdateDate = _deviceStore.LastResourceUpdate ?? DateTime.MinValue;
            // An unreadable local file also asks for everything, so no older strings are lost.
            RetrieveAndUpdateResourceFile(new List<Content>());
            if (_resourceFileUnreadable)
                lastUpdateDate = DateTime.MinValue;
            var request = new GetResourcesRequest()
            {
                Scope = "mobile",
                Iso = "EN-US",
                LastUpdatedDateUtc = lastUpdateDate.ToUniversalTime(),
            };

            var result = await _resourceService.GetStringResources(request);

            // Only an OK status with a non-null result list updates the file and the stored time;
            // a null result or any other status falls through to return the local contents.
            if (result?.StatusCode == System.Net.HttpStatusCode.OK && result?.Results != null)
            {
                var response = RetrieveAndUpdateResourceFile(result.Results);
                // Backdating by two minutes makes the next request's cutoff overlap this one, so
                // entries changed shortly before this call are asked for again rather than missed;
                // the time is stored as a string in the sortable "u" format.
                _deviceStore.SaveValue(_deviceStore.Keys.LastResourceUpdate, DateTime.UtcNow.AddMinutes(-2).ToString("u"));
                return response;
            }
            // On failure the file is still read and, if it parses, rewritten with its own
            // contents.
            return RetrieveAndUpdateResourceFile(new List<Content>());
        }
        
        /// <summary>
        /// The file is a JSON object of key to text. Incoming entries overwrite existing keys, and
        /// the file is rewritten on every call, even when nothing changed, unless it could not be read
        /// and nothing came in.
        /// </summary>
        Dictionary<string, string> RetrieveAndUpdateResourceFile(List<Content> resources)
        {
            const string _FileName = "StringResourceFile.txt";
            var _StorageOptions = new StorageOptions()
            {
                DirectoryType = DirectoryType.UserData,
                FolderName = "Data"
            };

            Dictionary<string, string> fileData;
            fileData = new Dictionary<string, string>();
            // Reset on each call so an earlier parse failure does not stick once the file reads
            // again.
            _resourceFileUnreadable = false;
            try
            {
                if (_fileStorage.FileExists(_FileName, _StorageOptions))
                {
                    fileData = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(
                        _fileStorage.ReadAsString(_FileName, _StorageOptions));
                }
            }
            catch (Newtonsoft.Json.JsonException ex) when (ex is Newtonsoft.Json.JsonReaderException || ex is Newtonsoft.Json.JsonSerializationException)
            {
                //We just want to catch and log here because if someone modifies the string resource file
                // then we will do an initial file creation.
                _logService.LogError(this, "contentEngine.ParseFailure", ErrorType.ContentEngine_ParseFailure, ex.Message);
                _resourceFileUnreadable = true;

            }

            // DeserializeObject returns null for a file holding empty text or JSON null, so this
            // keeps the merge below from failing.
            if (fileData == null)
            {
                fileData = new Dictionary<string, string>();
            }

            // Keys missing from the response keep their file values, so a merge never removes an
            // entry.
            foreach (Content content in resources)
            {
                if (fileData.ContainsKey(content.Key))
                    fileData[content.Key] = content.Value;
                else
                    fileData.Add(content.Key, content.Value);
            }

            // Skipping the write for an unreadable file with nothing new keeps a failed fetch from
            // replacing it with an empty object.
            if (!_resourceFileUnreadable || resources.Count > 0)
                _fileStorage.WriteAsString(_FileName, Newtonsoft.Json.JsonConvert.SerializeObject(fileData), _StorageOptions);
            return fileData;
        }
    }
}
