/*
 * Launches a check-image capture activity and turns its outcome into an ICaptureImageResult.
 * ShowFrontCheckScreen or ShowBackCheckScreen creates a TaskCompletionSource, builds JSON job
 * settings and starts LormenixCaptureActivity for a result. The returned task stays pending until
 * the activity outcome is passed to OnCaptureResult or OnCaptureCancel, which complete that source
 * and clear it. The activity must first be supplied through IAndroidCheckCameraService.Initialize.
 * Each Show call replaces the stored source, so only the most recent capture can be completed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Interfaces.Services;
using ValvaLor.Shared.Droid.Lormenix;
using Java.Lang;
using Newtonsoft.Json;
using Org.Json;
using Exception = System.Exception;
using NullReferenceException = System.NullReferenceException;

namespace ValvaLor.Shared.Droid.Services
{
    public class LormenixService : ICheckCameraService, IAndroidCheckCameraService
    {
        private readonly ILogService _logService;
        private Activity _activity;
        private static int mGeoRegion;
        /// <summary>
        /// Identifier passed with every log entry this service writes.
        /// </summary>
        private readonly string CaptureId = $"{nameof(LormenixService)}-Android";
        public bool IsCameraInUse { get; set; }

        public LormenixService(ILogService logService)
        {
            _logService = logService;
        }

        /// <summary>
        /// This is an explicit interface implementation, so it can only be called through an
        /// IAndroidCheckCameraService reference. Without it, both Show methods finish at once with
        /// an Error result.
        /// </summary>
        void IAndroidCheckCameraService.Initialize(Activity activity)
        {
            this._activity = activity;
        }

        /// <summary>
        /// Shared by the Show methods and the two result callbacks. It is replaced on every Show
        /// call and set to null once a result has been delivered.
        /// </summary>
        private TaskCompletionSource<ICaptureImageResult> _tcs;

        /// <summary>
        /// The task completes at once with Error when there is no activity, or when building or
        /// launching the workflow throws one of the listed null or JSON exceptions. Any other
        /// exception escapes this call directly instead of going into the task.
        /// </summary>
        public Task<ICaptureImageResult> ShowFrontCheckScreen()
        {
            _tcs = new TaskCompletionSource<ICaptureImageResult>();
            if (_activity is null)
            {
                _logService.LogCommand(this, CaptureId, "Front of check Current Activity is null", FunctionalLoggingEventType.failed, "Completed");
                var captureImageResult = new CaptureImageResult
                {
                    Status = CaptureImageStatus.Error
                };
                _tcs.SetResult(captureImageResult);
            }
            else
            {
                try
                {
                    StartMiSnapWorkflow("CheckFront", _activity);
                }
                catch (Exception e) when (
                    e is NullReferenceException
                    || e is NullPointerException
                    || e is ArgumentNullException
                    || e is JSONException)
                {
                    _logService.LogCommand(this, CaptureId, "Front of check exception: " + e.Message, FunctionalLoggingEventType.failed, "Completed");
                    var captureImageResult = new CaptureImageResult
                    {
                        Status = CaptureImageStatus.Error
                    };
                    _tcs.SetResult(captureImageResult);
                }
            }

            return _tcs.Task;
        }

        /// <summary>
        /// This works the same way as the front capture, but with the CheckBack document type and
        /// different log text.
        /// </summary>
        public Task<ICaptureImageResult> ShowBackCheckScreen()
        {
            _tcs = new TaskCompletionSource<ICaptureImageResult>();
            if (_activity is null)
            {
                _logService.LogCommand(this, CaptureId, "Back of check Current Activity is null", FunctionalLoggingEventType.failed, "Completed");
                var captureImageResult = new CaptureImageResult
                {
                    Status = CaptureImageStatus.Error
                };
                _tcs.SetResult(captureImageResult);
            }
            else
            {
                try
                {
                    StartMiSnapWorkflow("CheckBack", _activity);
                }
                catch (Exception e) when (
                    e is NullReferenceException
                    || e is NullPointerException
                    || e is ArgumentNullException
                    || e is JSONException)
                {
                    _logService.LogCommand(this, CaptureId, "Back of check exception: " + e.Message, FunctionalLoggingEventType.failed, "Completed");
                    var captureImageResult = new CaptureImageResult
                    {
                        Status = CaptureImageStatus.Error
                    };
                    _tcs.SetResult(captureImageResult);
                }
            }

            return _tcs.Task;
        }

        /// <summary>
        /// Settings go to the capture activity as one JSON string. The geo setting is added only
        /// for the front of the check.
        /// </summary>
        private void StartMiSnapWorkflow(string docType, Activity activity)
        {
            var mMiSnapJSONObject = new JSONObject();
            try
            {
                mMiSnapJSONObject.Put("MiSnapDocumentType", docType);
                if (docType.Equals("CheckFront"))
                {
                    mMiSnapJSONObject.Put("config.geo", mGeoRegion);
                }
                mMiSnapJSONObject.Put("MiSnapAllowScreenshots", 1);
                mMiSnapJSONObject.Put("MiSnapImageQuality", 75);
                mMiSnapJSONObject.Put("MiSnapTrackGlare", 1);
                mMiSnapJSONObject.Put("MiSnapFocusMode", 3);
                mMiSnapJSONObject.Put("MiSnapFailoverType", 1);
            }
            catch (JSONException e)
            {
                _logService.LogCommand(this, CaptureId, "Failed to create JSON Params " + e.Message, FunctionalLoggingEventType.failed, "Completed");
                // The exception is rethrown after logging so that the caller's filter turns it
                // into an Error result.
                throw e;
            }

            var cameraIntent = new Intent(activity, typeof(LormenixCaptureActivity));
            // Only the serialized JSON text travels in the intent extra, not the JSONObject.
            cameraIntent.PutExtra("misnap.brivomex.com.JobSettings", mMiSnapJSONObject.ToString());
            activity.StartActivityForResult(cameraIntent, 3);
        }

        /// <summary>
        /// Only an Ok result with intent data completes the task. In any other case the pending
        /// task is left as it is.
        /// </summary>
        public void OnCaptureResult(Result resultCode, Intent data)
        {
            // if the user successfully completes a capture, we'll pull the capture
            // generated by the SDK from the intent data.
            if (resultCode == Result.Ok && data != null)
            {
                // When MiBi is enabled, you may want to track the capture method (auto or manual). Using the MiBi data to check whether the result was autocapture.
                try
                {
                    // A missing MiBi extra just skips the capture-mode logging.
                    string miSnapScores = data.Extras?.GetString("com.brivomex.misnap.MIBI_DATA");

                    if (miSnapScores != null)
                    {
                        // This makes use of JsonConvert from the NuGet package "Newtonsoft.Json"
                        var dict = JsonConvert.DeserializeObject<Dictionary<string, object>>(miSnapScores);
                        
                        if (dict != null)
                        {
                            // Only a string value is used: "1" logs rdc.capture.auto and any other
                            // string logs rdc.capture.manual. A JSON number is deserialized as a
                            // non-string, so it is not logged.
                            object objActionTaken = "0";
                            if (dict.TryGetValue("Autocapture", out objActionTaken))
                            {
                                if (objActionTaken is string)
                                {
                                    string captureMode = (string) objActionTaken == "1" ? "auto" : "manual";
                                    _logService.LogCommand(this, CaptureId, "rdc.capture." + captureMode, FunctionalLoggingEventType.clicked, "Completed");
                                }

                            }
                        }
                    }

                    // If you chose to show hints, the SDK will return back to you the list of hints that were displayed on
                    // screen. The hint message are in a human readable format, so if you want to log them, consider removing
                    // spaces. This step is optional.
                    var hintsDisplayed = data.Extras?.GetStringArray("ValvaLor.HintsDisplayed");
                    // Spaces become underscores; for example, the hint "Hold steady" is logged as
                    // rdc.capture.hint.Hold_steady.
                    if (hintsDisplayed != null)
                    {
                        foreach (var hint in hintsDisplayed)
                        {
                            var formattedHint = hint.Replace(" ", "_");
                            _logService.LogCommand(this, CaptureId, "rdc.capture.hint." + formattedHint, FunctionalLoggingEventType.clicked, "Completed");
                        }
                    }
                }
                catch
                {
                }

                // instantiate the MiSnap SDK result object using the data received from the SDK
                var result = new CaptureImageResult();

                try
                {
                    // Only the null-related exceptions listed below are caught here; they give an
                    // Error status instead of Success.
                    var misnapCapture = data.GetByteArrayExtra("com.brivomex.misnap.PICTURE");
                    result.Image = misnapCapture;
                    result.Status = CaptureImageStatus.Success;
                }
                catch (Exception e) when (
                    e is NullReferenceException
                    || e is NullPointerException
                    || e is ArgumentNullException)
                {
                    result.Status = CaptureImageStatus.Error;
                }

                // Setting _tcs to null after completing it makes a later OnCaptureCancel a no-op
                // instead of a second SetResult.
                _tcs.SetResult(result);
                _tcs = null;
            }
        }

        /// <summary>
        /// Completes the pending capture with Cancelled. The null-conditional call does nothing
        /// when no capture is pending or it was already completed.
        /// </summary>
        public void OnCaptureCancel()
        {
            var captureImageResult = new CaptureImageResult
            {
                Status = CaptureImageStatus.Cancelled,
            };
            _tcs?.SetResult(captureImageResult);
            _tcs = null;
        }
    }
}
