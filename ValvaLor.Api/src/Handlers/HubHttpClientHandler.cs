/*
 * Delegating HTTP handler that prepares each outgoing request, sends it under a timeout and can
 * log the whole exchange. SendAsync works out the timeout and the Authorization header from
 * configuration, adds client headers, then calls SendAndLog. GET requests are retried once after
 * network errors or cancellation. SendAndLog combines the caller's token with the timeout, goes
 * through SendAndLogAsync in debug mode, and turns a MaintenancePage response header into
 * MaintenanceOngoingException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Exceptions;

namespace ValvaLor.Api.Handlers
{
	class HubHttpClientHandler : DelegatingHandler
	{
		readonly IHttpConfig _config;
		readonly IHttpLogging _logging;
		/// <summary>
		/// Substrings matched against Content-Type values, e.g. "application/json; charset=utf-8"
		/// matches "json", so that body is logged as text.
		/// </summary>
		readonly string[] types = new[] { "html", "text", "xml", "json", "txt", "x-www-form-urlencoded" };
		public HubHttpClientHandler(IHttpConfig config, HttpMessageHandler handler, IHttpLogging logging) : base(handler)
		{
			_config = config;
			_logging = logging;
		}
		protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var auth = request.Headers.Authorization;

			// Stays at 100 s only for non-GET requests that send no Timeout header.
			int timeoutMilliseconds = 100000;
			string headerTimeout = "Timeout";

			// The first Timeout value is read as milliseconds, e.g. "5000" gives 5 s. The header
			// is then removed so it never reaches the server. A non-numeric value makes
			// Convert.ToInt32 throw.
			if (request.Headers.TryGetValues(headerTimeout, out IEnumerable<string> values))
			{
				var timeouts = values.ToArray();
				timeoutMilliseconds = Convert.ToInt32(timeouts[0]);
				request.Headers.Remove(headerTimeout);
			}
			else if (request.Method == HttpMethod.Get)
				timeoutMilliseconds = 20000;
			
			if (auth != null)
			{
				string authScheme = auth.Scheme;
				// The combined scheme becomes Bearer when an access token exists and Device
				// otherwise, then falls through to the matching branch below.
				if (authScheme == "Bearer|Device")
				{
					//use whatever auth is available
					if (!string.IsNullOrEmpty(_config.Api.GetAccessToken()))
					{
						authScheme = "Bearer";
					}
					else
					{
						authScheme = "Device";
					}
				}

				if (authScheme == "Bearer")
				{
					// The token is read only after ExtendSession completes. An empty token cancels
					// the request, and this throw happens before the try block, so it is never
					// retried.
					await _config.Api.ExtendSession();
					var accessToken = _config.Api.GetAccessToken();
					if (string.IsNullOrEmpty(accessToken))
						throw new OperationCanceledException(cancellationToken);

					request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
				}
				
				if (authScheme == "Device")
				{
					// Device auth is still sent under the Bearer scheme, carrying the device token
					// instead.
					request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", _config.Api.GetDeviceToken());
				}
				
				// Basic picks one of four credential sources by UseSimple and EnableBio and
				// encodes it as UTF-8 and then Base64. Any scheme not handled here leaves the
				// caller's header as it was.
				if (authScheme == "Basic")
				{
					byte[] usageStats;

					if (_config.Api.UseSimple)
					{
						if (_config.Api.EnableBio)
						{
							usageStats = System.Text.Encoding.UTF8.GetBytes(_config.Api.LocalDeviceUsageStat);
						}
						else
						{
							usageStats = System.Text.Encoding.UTF8.GetBytes(_config.Api.LocalDeviceExtInfo);
						}
					}
					else
					{
						if (_config.Api.EnableBio)
						{
							usageStats = System.Text.Encoding.UTF8.GetBytes(_config.Api.BCID + ":" + _config.Api.BCPD);
						}
						else
						{
							usageStats = System.Text.Encoding.UTF8.GetBytes(_config.Api.CID + ":" + _config.Api.CPD);
						}
					}

					var encodedStats = Convert.ToBase64String(usageStats);
					request.Headers.Authorization = new AuthenticationHeaderValue("Basic", encodedStats);
				}
			}

			request.Headers.Add("appClient", "valvalor-mobile");
			request.Headers.Add("tmm_mobile_version", _config.AppVersion);

			HttpResponseMessage response;
			
			try
			{
				response = await SendAndLog(request, cancellationToken, timeoutMilliseconds);
			}
			catch (Exception ex) when (IsNetworkError(ex) && request.Method == HttpMethod.Get)
			{
				await Task.Delay(1000);
				response = await SendAndLog(request, cancellationToken, timeoutMilliseconds);
			}
			catch (OperationCanceledException) when (request.Method == HttpMethod.Get)
			{
				_logging.LogTimeout(request.RequestUri.ToString(), timeoutMilliseconds);
				response = await SendAndLog(request, cancellationToken, timeoutMilliseconds);
			}

			return response;
		}

		/// <summary>
		/// Walks the InnerException chain and returns true if any level is a SocketException or an
		/// HttpRequestException.
		/// </summary>
		private bool IsNetworkError(Exception ex)
		{
			if (ex is SocketException || ex is HttpRequestException) return true;
			else if (ex.InnerException != null) return IsNetworkError(ex.InnerException);
			else return false;
		}
		
		async Task<HttpResponseMessage> SendAndLog(HttpRequestMessage request, CancellationToken cancellationToken, int timeoutMilliseconds)
		{
			// The linked source cancels when the caller cancels or when the timeout elapses,
			// whichever comes first.
			using (var src = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken))
			{
				src.CancelAfter(TimeSpan.FromMilliseconds(timeoutMilliseconds));

				HttpResponseMessage httpResponse;

				if (_config.DebugMode == true)
				{
					httpResponse = await SendAndLogAsync(request, src.Token).ConfigureAwait(false);
				}
				else
				{
					httpResponse = await base.SendAsync(request, src.Token).ConfigureAwait(false);
				}

				// A MaintenancePage header causes the throw whatever its value or the status code.
				if (httpResponse?.Headers?.TryGetValues("MaintenancePage", out _) == true)
				{
					throw new MaintenanceOngoingException();
				}
				return httpResponse;
			}
		}

		public async Task<HttpResponseMessage> SendAndLogAsync(HttpRequestMessage request, CancellationToken cancellationToken)
		{
			var req = request;
			// A fresh GUID tags each request and response line so output from concurrent calls can
			// be paired.
			var id = Guid.NewGuid().ToString();
			var msg = $"[{id} -   Request]";
			_config.Log($"{msg}========Start==========");
			_config.Log($"{msg} {req.Method} {req.RequestUri.PathAndQuery} {req.RequestUri.Scheme}/{req.Version}");
			_config.Log($"{msg} Host: {req.RequestUri.Scheme}://{req.RequestUri.Host}");

			foreach (var header in req.Headers)
				_config.Log($"{msg} {header.Key}: {(string.Equals(header.Key, "Authorization", StringComparison.OrdinalIgnoreCase) ? "***" : string.Join(", ", header.Value))}");

			if (req.Content != null)
			{
				foreach (var header in req.Content.Headers)
					_config.Log($"{msg} {header.Key}: {string.Join(", ", header.Value)}");

				if (req.Content is StringContent || IsTextBasedContentType(req.Headers) || IsTextBasedContentType(req.Content.Headers))
				{
					var result = await req.Content.ReadAsStringAsync();
					_config.Log($"{msg} Content:");
					_config.Log($"{msg} {result}");
				}
			}

			// This duration covers only base.SendAsync. Reading the response body is timed
			// separately below.
			var start = DateTime.Now;
			var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
			var end = DateTime.Now;
			_config.Log($"{msg} Duration: {end - start}");
			_config.Log($"{msg}==========End==========");

			msg = $"[{id} - Response]";
			_config.Log($"{msg}=========Start=========");

			var resp = response;

			_config.Log($"{msg} {req.RequestUri.Scheme.ToUpper()}/{resp.Version} {(int)resp.StatusCode} {resp.ReasonPhrase}");

			foreach (var header in resp.Headers)
				_config.Log($"{msg} {header.Key}: {string.Join(", ", header.Value)}");

			if (resp.Content != null)
			{
				foreach (var header in resp.Content.Headers)
					_config.Log($"{msg} {header.Key}: {string.Join(", ", header.Value)}");

				if (resp.Content is StringContent || IsTextBasedContentType(resp.Headers) || IsTextBasedContentType(resp.Content.Headers))
				{
					start = DateTime.Now;
					var result = await resp.Content.ReadAsStringAsync();
					end = DateTime.Now;

					_config.Log($"{msg} Content:");
					_config.Log($"{msg} {result}");
					_config.Log($"{msg} Duration: {end - start}");
				}
			}

			_config.Log($"{msg}==========End==========");
			return response;
		}

		bool IsTextBasedContentType(HttpHeaders headers)
		{
			// Without a Content-Type header the body is not treated as text.
			if (!headers.TryGetValues("Content-Type", out var values))
				return false;

			var header = string.Join(" ", values).ToLowerInvariant();

			return types.Any(t => header.Contains(t));
		}
	}
}
