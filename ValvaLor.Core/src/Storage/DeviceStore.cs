/*
 * Keeps device and session values in an in-memory string dictionary and persists the whole
 * dictionary as one JSON blob in Xamarin.Essentials SecureStorage under Keys.ServiceId. Initialize
 * loads that blob and then starts a fresh session id. After that, reads come from memory under a
 * shared lock, and each mutation re-serializes the full dictionary and enqueues it. The queue's
 * Added handler writes in the background behind an async lock, writing only the newest queued
 * snapshot. Boolean flags are stored as text and count as true only when equal to true.ToString().
 */
using ValvaLor.Core.Framework;
using ValvaLor.Shared.Contracts.Helpers;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Logging;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ValvaLor.Core.Storage
{
	public class DeviceStore : IDeviceStore
	{
		/// <summary>
		/// Not readonly because Initialize swaps in the deserialized dictionary.
		/// </summary>
		private ConcurrentDictionary<string, string> _secureData = new ConcurrentDictionary<string, string>();
		/// <summary>
		/// Groups a mutation with its snapshot; the concurrent dictionary is thread-safe per call
		/// but not across a change plus the Save that follows it.
		/// </summary>
		private readonly object _lock = new object();
		private readonly IMvxLog _mvxLog;
		private readonly TriggeredQueue<WriteAction> _writeQueue;
		/// <summary>
		/// Keeps background writes from overlapping, so two SetAsync calls never run at once.
		/// </summary>
		private readonly AsyncLock _writeLock = new AsyncLock();

		public IDeviceStoreKeys Keys { get; } = new DeviceStoreKeys();

		public DeviceStore(IMvxLog logService)
		{
			_writeQueue = new TriggeredQueue<WriteAction>();
			_writeQueue.Added += ItemAddedToQueue;

			_mvxLog = logService;
		}

		public async Task Initialize()
		{
			// A null result means nothing was stored yet, and the empty dictionary is kept.
			var secureDataJson = await SecureStorage.GetAsync(Keys.ServiceId);
			
			if (secureDataJson != null)
			{
				_secureData = JsonConvert.DeserializeObject<ConcurrentDictionary<string, string>>(secureDataJson);
			}

			// Each Initialize starts a new session id, which is saved and handed to the logger.
			CreateNewSessionId();
		}
		
		/// <summary>
		/// Drops only the access, refresh and partner tokens, keeping the device token, user id and
		/// flags, then starts a new session.
		/// </summary>
		public void Logout()
		{
			lock (_lock)
			{
				_secureData.TryRemove(Keys.AccessToken, out _);
				_secureData.TryRemove(Keys.RefreshToken, out _);
				_secureData.TryRemove(Keys.PartnerToken, out _);

				Save(_secureData);

				CreateNewSessionId();
			}
		}

		public void ClearDeviceToken()
	    {
			lock (_lock)
		    {
			    _secureData.TryRemove(Keys.DeviceToken, out _);

			    Save(_secureData);
            }
	    }

		public void SaveValue(string key, string value)
		{
			lock (_lock)
			{
				_secureData[key] = value;

				Save(_secureData);
			}
	    }

	    /// <summary>
	    /// Removes every key, including SessionId; the next SessionId read creates and saves a new
	    /// one.
	    /// </summary>
	    public void WipeStore()
	    {
			lock (_lock)
			{
				_secureData.Clear();

				Save(_secureData);
			}
	    }

	    public bool? DidAlreadyPromptForLocation
	    {
		    get
		    {
			    lock (_lock)
			    {
				    // A missing key reads as false, and only the exact text "True" counts as true,
				    // so a stored "true" reads as false.
				    return _secureData.ContainsKey(Keys.DidAlreadyPromptForLocation)
					    ? _secureData[Keys.DidAlreadyPromptForLocation] == true.ToString()
					    : false;
				}
		    }
	    }

	    public bool? DidAlreadyShowRepowerTour
	    {
		    get
		    {
			    lock (_lock)
			    {
				    return _secureData.ContainsKey(Keys.DidAlreadyShowRepowerTour)
					    ? _secureData[Keys.DidAlreadyShowRepowerTour] == true.ToString()
					    : false;
				}
		    }
	    }

	    public bool? DidAlreadyShowAllPointATMDisclosure
	    {
		    get
		    {
			    lock (_lock)
			    {
				    return _secureData.ContainsKey(Keys.DidAlreadyShowAllPointATMDisclosure)
					    ? _secureData[Keys.DidAlreadyShowAllPointATMDisclosure] == true.ToString()
					    : false;
			    }
		    }
	    }

		public string Username
		{
			get
			{
				lock (_lock)
				{
					return _secureData.ContainsKey(Keys.Username) ? _secureData[Keys.Username] : null;
				}
			}
		}

		public string AccessToken
        {
            get 
            {
	            lock (_lock)
	            {
		            if (_secureData.TryGetValue(Keys.AccessToken, out var result))
		                return result;

	                return null;
	            }
            }
        }

		public DateTime? LastResourceUpdate
		{
			get
			{
				lock (_lock)
				{
                   // Missing or empty text gives null; any other value goes through
                   // DateTime.Parse, which throws on text it cannot read.
                   if (_secureData.TryGetValue(Keys.LastResourceUpdate, out var result))
                        if (!string.IsNullOrEmpty(result)) return DateTime.Parse(result);

                    return null;
                }
			}
		}

        public string RefreshToken
        {
            get 
            {
				lock (_lock)
				{
					if (_secureData.TryGetValue(Keys.RefreshToken, out var result))
						return result;

					return null;
				}
			}
        }

        public string ParterToken
        {
            get
            {
				lock (_lock)
				{
					if (_secureData.TryGetValue(Keys.PartnerToken, out var result))
						return result;

					return null;
				}
			}
        }

        public string DeviceToken
        {
            get
            {
				lock (_lock)
				{
					if (_secureData.TryGetValue(Keys.DeviceToken, out var result))
						return result;

					return null;
				}
			}
        }

        public string ApiDeviceId
        {
            get
            {
				lock (_lock)
				{
					if (_secureData.TryGetValue(Keys.ApiDeviceId, out var result))
						return result;

					return null;
				}
			}
        }

        public string UserEmail
        {
            get
            {
				lock (_lock)
				{
					if (_secureData.TryGetValue(Keys.UserEmail, out var result))
						return result;

					return null;
				}
			}
        }

        public string UserId
        {
            get
            {
				lock (_lock)
				{
					if (_secureData.TryGetValue(Keys.UserId, out var result))
						return result;

					return null;
				}
			}
        }

	    public Guid? SessionId
	    {
	        get
	        {
				lock (_lock)
				{
					// Reading with no stored id has side effects: it creates, saves and logs a new
					// session id.
					if (_secureData.TryGetValue(Keys.SessionId, out var result))
						return Guid.Parse(result);

					return CreateNewSessionId();
				}
			}
	    }

	    /// <summary>
	    /// Writes a new id into the dictionary, queues a save and passes the id to the logger so
	    /// log entries carry the session; the id is returned for the getter.
	    /// </summary>
	    private Guid CreateNewSessionId()
	    {
		    var sessionId = Guid.NewGuid();
		    _secureData[Keys.SessionId] = sessionId.ToString();
            
		    Save(_secureData);
            
            _mvxLog.SetLoggingSessionID(sessionId);

		    return sessionId;
	    }

        /// <summary>
        /// C# locks are re-entrant, so the UserId and DeviceToken reads and the SaveValue calls
        /// below can take _lock again on this thread. Example: stored user "A" and current "B"
        /// leaves only DeviceToken and UserId "B"; a matching user changes nothing.
        /// </summary>
        public void CheckUserChanged(string userIdCurrent)
        {
            lock (_lock)
            {
				var userIdStored = UserId;

				// Delete any saved data if the user logged in changes
				// but we store the Device Token
				if (string.IsNullOrEmpty(userIdStored))
				{
					if (!string.IsNullOrWhiteSpace(userIdCurrent))
						SaveValue(Keys.UserId, userIdCurrent);
				}
                else if (userIdStored != userIdCurrent)
                {
                    // Read before the Clear below, since Clear removes the token from the
                    // dictionary.
                    var deviceToken = string.Empty;
                    
                    if (!string.IsNullOrEmpty(DeviceToken))
                        deviceToken = DeviceToken;

					_secureData.Clear();
                    
                    if (!string.IsNullOrWhiteSpace(deviceToken))
                        SaveValue(Keys.DeviceToken, deviceToken);

                    if(!string.IsNullOrWhiteSpace(userIdCurrent))
                        SaveValue(Keys.UserId, userIdCurrent);
                }
			}
        }

		private async void ItemAddedToQueue(object sender, EventArgs e)
		{
			using (await _writeLock.LockAsync())
			{
				await Task.Run(async () =>
				{
					WriteAction action = null;
					// Each queued snapshot holds the full dictionary, so earlier ones are
					// discarded and only the last one dequeued is written.
					while (_writeQueue.Count > 0)
					{
						action = _writeQueue.Dequeue();
					}

					if (action != null)
					{
						try
						{
							await SecureStorage.SetAsync(Keys.ServiceId, action.Json);
						}
						catch (Exception ex)
						{
							// Only a Java.IO.FileNotFoundException is swallowed silently; every other
							// failure is logged.
							if (ex.GetBaseException()?.GetType()?.ToString()?.Equals("Java.IO.FileNotFoundException") == false)
								_mvxLog.LogException(ex, "Secure storage write failed");
						}
					}

					// If more snapshots arrived during the write, waits one second while still
					// holding the write lock before returning.
					if (_writeQueue.Count > 0)
						await Task.Delay(1000);
				});
			}
		}

	    public bool? HasRegisteredForPushNotifications
	    {
		    get
		    {
				lock (_lock)
				{
					// Unlike the flags above, a missing key yields null here, so callers can tell
					// "never recorded" from false.
					if (_secureData.ContainsKey(Keys.HasRegisteredForPushNotifications))
					{
						return _secureData[Keys.HasRegisteredForPushNotifications] == true.ToString();
					}

					return null;
				}
			}
	    }

	    public string PushNotificaitonToken
	    {
		    get {
				lock (_lock)
				{
					if (_secureData.TryGetValue(Keys.PushNotificaitonToken, out var result))
						return result;

					return null;
				}
			}
	    }

	    public bool? PushNotificationsPromptShown
	    {
		    get
		    {
				lock (_lock)
				{
					if (_secureData.ContainsKey(Keys.PushNotificationsPromptShown))
					{
						return _secureData[Keys.PushNotificationsPromptShown] == true.ToString();
					}

					return null;
				}
			}
	    }

	    public bool? DidUserResetQuestionsThroughChangePin
	    {
		    get
		    {
			    lock (_lock)
			    {
				    return _secureData.ContainsKey(Keys.DidUserResetQuestionsThroughChangePin)
					    ? _secureData[Keys.DidUserResetQuestionsThroughChangePin] == true.ToString()
					    : false;
			    }
		    }
	    }

		/// <summary>
		/// Serializes the current contents immediately, so the queued JSON is a snapshot that later
		/// changes do not affect.
		/// </summary>
		private void Save(ConcurrentDictionary<string, string> secureData)
		{
			var json = JsonConvert.SerializeObject(secureData);

			_writeQueue.Enqueue(new WriteAction(json));
		}
	}
}
