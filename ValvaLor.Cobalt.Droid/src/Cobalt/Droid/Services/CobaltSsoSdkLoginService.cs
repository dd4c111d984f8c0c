/*
 * Drives sign-in, sign-out and device forgetting through the SSO SDK agent, and turns its
 * callbacks into the app's PartnerAccessToken and LoginErrorInfo results. Login, LogOut and
 * ForgetDevice each start the agent connect first if it has not begun. StartInitialize runs
 * AgentConnect on the UI thread, AgentConnect always ends by calling CompleteInitialization, and
 * WaitForInitialize awaits the gate task that call starts. Login stores the caller's callbacks and
 * subscribes to the agent's token request. The SDK consumers then call the static Instance, whose
 * Success, Error and Close methods route results to those callbacks. Initialize supplies the
 * Activity that AgentConnect and the token request use.
 */
using Android.App;
using Android.Content;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using Com.Talvozo.Asdk;
using Com.Talvozo.Commonssdk.Models;
using Com.Talvozo.Exceptionhandlersdk.Exception;
using Com.Talvozo.Nalactivitysdk.Models;
using Java.Util;
using ReactiveX.Android.Schedulers;
using ReactiveX.Functions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Environment = Com.Talvozo.Environmentsdk.Environment;


namespace ValvaLor.Cobalt.Droid.Services
{
    public class CobaltSsoSdkLoginService : ISsoLoginService
    {
        /// <summary>
        /// Sent as client_id in the OAuth parameters.
        /// </summary>
        public const string CLIENT_ID = "Cobalt";
        /// <summary>
        /// SDK error code meaning the user closed the UI; Error treats it as a close, not a
        /// failure.
        /// </summary>
        public const string LOGOUT_CANCELLED = "USER_CLOSED_UI";

        private IAsdkAgent _asdkAgent;
        private Activity _activity;
        /// <summary>
        /// Guards the gate task and the initialized flag, which CompleteInitialization may change
        /// from the UI thread while Login reads them.
        /// </summary>
        private readonly object _waitTaskSet = new object();
        /// <summary>
        /// Gate task: created unstarted, started by CompleteInitialization once a connect attempt
        /// ends, and awaited by WaitForInitialize, which then clears it.
        /// </summary>
        private Task _loginWaitTask;
        private bool _isTMOSDKInitialized;
        /// <summary>
        /// Set when ForgetDevice runs while no agent exists, so AgentConnect clears the user data
        /// once it creates one.
        /// </summary>
        private bool _forgetOnInit;
        /// <summary>
        /// Set when a connect begins and reset by Close, so the next Login, LogOut or ForgetDevice
        /// connects again.
        /// </summary>
        private bool _initializeStarted;
        private Action<PartnerAccessToken> _success;
        private Action<LoginErrorInfo> _error;
        private Action _closed;
        /// <summary>
        /// Failure from the last connect attempt; Login retries once when it is set, then reports
        /// it and clears it.
        /// </summary>
        private LoginErrorInfo _initializeError;
        private Environment _environment;
        private ILogService _logService;
        private readonly Dictionary<string, string> oAuthParams;
        private readonly Config _config;
        private readonly string _transactionID;

        /// <summary>
        /// Set by every constructor call, so the SDK consumers reach the most recently created
        /// instance.
        /// </summary>
        public static CobaltSsoSdkLoginService Instance { get; private set; }

        public CobaltSsoSdkLoginService(Config config)
        {
            _config = config;
            CobaltSsoSdkLoginService.Instance = this;
            // One random transaction ID per instance, sent both as trans_id and when the agent is
            // created.
            _transactionID = UUID.RandomUUID().ToString();
            // Left unstarted, so the first WaitForInitialize blocks until CompleteInitialization
            // starts it.
            _loginWaitTask = new Task(() => { });
            oAuthParams = new Dictionary<string, string>
            {
                { "scope", "DRANONO_ID_profile associated_lines extended_lines openid" },
                { "access_type", "OFFLINE" },
                { "response_type", "code" },
                { "approval_prompt", "auto" },
                { "state", "false" },
                { "response_selection", "id_token userinfo" },
                { "redirect_uri", _config.ValvaLor.WebWrapUrls.SsoRedirectUrl },
                { "client_id", CLIENT_ID },
                { "trans_id", _transactionID }
            };
        }

        /// <summary>
        /// Chosen once from the app config and cached. Prod is the default; Development or QA maps
        /// to Staging2, QA2 to Staging, and QA3 to Qlab06. Development or QA is checked first, so
        /// it wins if several flags are set.
        /// </summary>
        public Environment Environment
        {
            get
            {
                if (_environment == null)
                {
                    _environment = Environment.Prod;
                    if (_config.Environment.IsDevelopment || _config.Environment.IsQA)
                    {
                        _environment = Environment.Staging2;
                    }
                    else if (_config.Environment.IsQA2)
                    {
                        _environment = Environment.Staging;
                    }
                    else if (_config.Environment.IsQA3)
                    {
                        _environment = Environment.Qlab06;
                    }
                }

                return _environment;
            }
        }

        /// <summary>
        /// The log service is resolved from the IoC container on first use.
        /// </summary>
        private ILogService LogService => _logService ??= Mvx.IoCProvider.Resolve<ILogService>();
        public bool IsRunning { get; private set; }

        private void LogActivity(FunctionalLoggingEventType eventType, string textContent, string contextData)
        {
            // Logging runs on a pool thread and is not awaited, so callers do not wait on it.
            Task.Run(() => { LogService?.LogCommand(this, "CobaltSsoSdkLoginService-Android", contextData, eventType, textContent); }).ContinueWith(t =>
            {
                if (t.IsFaulted)
                {
                }
                }, TaskContinuationOptions.OnlyOnFaulted);
        }

        /// <summary>
        /// Ends the running state, maps the SDK token to the app's model and hands it to the stored
        /// success callback. The email falls back to an empty string when any part of its profile
        /// path is null.
        /// </summary>
        public void Success(AccessToken token)
        {
            IsRunning = false;
            LogActivity(FunctionalLoggingEventType.SdkLoginAndroid, "Success", null);
            var accessToken = new PartnerAccessToken
            {
                AccessToken = token.Token,
                RefreshToken = token.RefreshToken,
                ExpiresIn = (int)token.TokenTtl,
                TokenType = token.TokenType,
                Scope = token.Scope,
                UserId = token.Uuid,
                UserEmail = token?.UserInfoDetails?.IamProfile?.Email ?? "",
                IdToken = GetIdTokenNone(token.IdTokens),
                MSISDNs = GetAssociatedLineMsisdns(token?.UserInfoDetails?.AssociatedLines),
            };
            if (String.IsNullOrWhiteSpace(accessToken.RefreshToken))
                accessToken.RefreshToken = token.RefreshToken;
            _success?.Invoke(accessToken);
        }

        /// <summary>
        /// Returns the value under the id_token.none key, or null when the map is null or lacks
        /// that key.
        /// </summary>
        private string GetIdTokenNone(IDictionary<string, string> tokens)
        {
            if (tokens == null) 
                return null;
            var key= "id_token.none";
            if (tokens.ContainsKey(key))
                return tokens[key];
            return null;
        }

        /// <summary>
        /// Collects each associated line's ToString() text; a null list gives an empty array, not
        /// null.
        /// </summary>
        private string[] GetAssociatedLineMsisdns(IList<AssociatedLinesItem> lines)
        {
            var result = new List<string>();
            if (lines != null)
                foreach (var line in lines)
                    result.Add(line.ToString());
            return result.ToArray();
        }

        /// <summary>
        /// Marker exception with an empty message. Close uses it so that Error reports a close
        /// instead of a failure.
        /// </summary>
        private class ClosedException : ASDKException
        {
            public ClosedException()
                : base("")
            {
            }
        }

        /// <summary>
        /// Reports a close to the caller and resets both flags, so the next Login, LogOut or
        /// ForgetDevice starts a fresh agent connect.
        /// </summary>
        public void Close()
        {
            Error(new ClosedException());
            _isTMOSDKInitialized = _initializeStarted = false;
        }

        public void Destroy()
        {
            _asdkAgent?.DestroyAgent();
        }

        /// <summary>
        /// Ends the running state and splits the outcomes. A user-cancel code or a ClosedException
        /// invokes only the closed callback and logs nothing. Any other exception is logged and
        /// passed on. A null exception is logged and still reaches the error callback, with a null
        /// code and message.
        /// </summary>
        public void Error(ASDKException exception)
        {
            IsRunning = false;
            if (exception != null)
            {
                // The placeholders apply only to the log text; the error callback below gets the
                // raw Code and Message.
                var message = string.IsNullOrEmpty(exception.Message) ? "NoMessage" : exception.Message;
                var desc = string.IsNullOrEmpty(exception.Exception) ? "NoDescription" : exception.Exception;
                var  code = string.IsNullOrEmpty(exception.Code) ? "NoCode" : exception.Code;

                if (code == LOGOUT_CANCELLED || exception is ClosedException)
                {
                    _closed?.Invoke();
                    return;
                }
                LogActivity(FunctionalLoggingEventType.SdkLoginAndroid, "Error", $"message: {message} - desc: {desc}; code: " + code);
            }
            else
                LogActivity(FunctionalLoggingEventType.SdkLoginAndroid, "Error", "Exception was null");
            _error?.Invoke(new LoginErrorInfo { Code = exception?.Code, Message = exception?.Message });
        }

        /// <summary>
        /// Stores the callbacks and makes sure the agent is connected, retrying the connect once if
        /// the last attempt failed. It then reports loaded and starts the token request, whose
        /// result arrives later through Success or Error.
        /// </summary>
        public async Task Login(Action<PartnerAccessToken> success, Action<LoginErrorInfo> error, 
            Action closed,
            Action loaded)
        {
            LogActivity(FunctionalLoggingEventType.SdkLoginAndroid, "UserClickedLoginToMyAccount", null);
            _success = success;
            _error = error;
            _closed = closed;
            // The first call starts the connect; later calls reuse the agent unless Close has
            // reset the flag.
            if (!_initializeStarted)
                await StartInitialize();
            bool loginActive;
            // Read under the lock because CompleteInitialization may set the flag from the UI
            // thread.
            lock (this._waitTaskSet)
                loginActive = _isTMOSDKInitialized;
            if (!loginActive)
                await WaitForInitialize();
            // A failed connect gets one retry with a fresh unstarted gate task, so
            // WaitForInitialize blocks on the new attempt.
            if (_initializeError != null)
            {
                lock (_waitTaskSet)
                    _loginWaitTask = new Task(() => { });
                await StartInitialize();
                await WaitForInitialize();
            }
            if (_initializeError != null)
            {
                // Still failing: report the stored error to this caller, skip loaded, and clear
                // the error.
                error.Invoke(_initializeError);
                _initializeError = null;
                return;
            }
            // loaded runs only after a connect without error, just before the request starts.
            loaded.Invoke();
            IsRunning = true;
            LogActivity(FunctionalLoggingEventType.SdkLoginAndroid, "ConfigureAndSetupSdk", null);

            // The consumers go through the static Instance, so results reach the callbacks stored
            // on the latest instance.
            var errorConsumer = new ErrorConsumer() {OnErrorImpl = Instance.Error };
            var accessRequestSuccessConsumer = new AccessRequestSuccessConsumer()
            {
                OnSuccessImpl = (accessToken) => {
                    Instance.Success(accessToken.AccessToken);
                }
            };
            try
            {
                // Results are observed on the Android main thread, so Success and Error run there.
                this._asdkAgent.RequestAccessToken(_activity, oAuthParams)
                    .ObserveOn(AndroidSchedulers.MainThread())
                    .Subscribe(accessRequestSuccessConsumer, errorConsumer);
            }
            catch (NullReferenceException nre)
            {
                // A NullReferenceException from setting up the request is logged with its stack
                // trace and reported to the caller as code -2. Other exceptions are not caught
                // here.
                var errMsg = $"{nre.GetType()} - {nre.Message} - {nre.StackTrace}";
                LogService.LogError(this, "CobaltSsoSdkLoginService.Login", ErrorType.Login_AsdkLoginNullRefError, errMsg);
                error.Invoke(new LoginErrorInfo { Code = "-2", Message = "Unknown login initialization error (#E2)" });
            }
        }

        /// <summary>
        /// Awaits the gate task if one exists, then marks the agent initialized and drops the gate,
        /// so later callers see the flag and skip waiting. ConfigureAwait(false) lets the code
        /// after the await continue on any thread.
        /// </summary>
        public async System.Threading.Tasks.Task WaitForInitialize()
        {
            if (this._loginWaitTask != null)
            {
                await this._loginWaitTask.ConfigureAwait(false);
            }

            this._isTMOSDKInitialized = true;
            this._loginWaitTask = null;
        }

        /// <summary>
        /// Makes sure an agent exists, asks it to log out, and waits until either consumer fires or
        /// 20 seconds pass.
        /// </summary>
        public async System.Threading.Tasks.Task LogOut()
        {
            LogActivity(FunctionalLoggingEventType.SdkLogoutAndroid, "Logout", null);
            if (!_initializeStarted)
            {
                await StartInitialize();
                await WaitForInitialize();
            }
            // With no agent, because the connect failed, there is nothing to log out of.
            if (this._asdkAgent == null)
            {
                await System.Threading.Tasks.Task.CompletedTask;
                return;
            }

            // The wait task is tied to a 20-second token. If neither consumer starts it in time,
            // the task becomes Canceled and the await below throws OperationCanceledException,
            // which is swallowed.
            var cancellationTokenSource = new CancellationTokenSource(TimeSpan.FromSeconds(20));
            var waitLogout = new Task(() => { }, cancellationTokenSource.Token);
            var logoutSuccessConsumer = new LogoutSuccessConsumer()
            {
                OnSuccessImpl = () => {
                    // Either outcome only releases the waiter. The IsCompleted check keeps a late
                    // callback from starting a task that the timeout has already canceled.
                    if (!waitLogout.IsCompleted)
                        waitLogout.Start();
                }
            };
            var logoutErrorConsumer = new LogoutErrorConsumer()
            {
                OnErrorImpl = () => {
                    if (!waitLogout.IsCompleted)
                        waitLogout.Start();
                }
            };
            this._asdkAgent.Logout(new Dictionary<string, string>())
                .ObserveOn(AndroidSchedulers.MainThread())
                .Subscribe(logoutSuccessConsumer, logoutErrorConsumer);
            try
            {
                await waitLogout.ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Clears stored user data on the agent. If no agent could be created, the request is
        /// remembered and carried out by the next AgentConnect.
        /// </summary>
        public async System.Threading.Tasks.Task ForgetDevice()
        {
            if (!_initializeStarted)
            {
                await StartInitialize();
                await WaitForInitialize();
            }
            if (_asdkAgent == null)
                _forgetOnInit = true;
            else
                ClearData();
        }

        /// <summary>
        /// Queues the clear on the UI thread without awaiting it, and turns off biometrics and
        /// resets the pending-forget flag there. The listeners have no handlers, so the outcome is
        /// not observed.
        /// </summary>
        private void ClearData()
        {
            if (_asdkAgent != null)
            {
                var successConcumer = new AsdkAgentSuccessListener();
                var errorConsumer = new AsdkAgentErrorListener();
                ThreadHelper.RunOnUIThreadAsync(() =>
                {
                    _asdkAgent.ClearUserInfoOnly(_activity, successConcumer, errorConsumer);
                    _asdkAgent.BioEnabled = false;
                    _forgetOnInit = false;
                    return Task.CompletedTask;
                });
            }
        }

        /// <summary>
        /// Starts a pending gate task to release its waiter. If none is pending, it sets the
        /// initialized flag directly. Runs after every connect attempt, whether it failed or not.
        /// </summary>
        private void CompleteInitialization()
        {
            lock (_waitTaskSet)
            {
                if (_loginWaitTask != null && !_loginWaitTask.IsCompleted)
                    _loginWaitTask.Start();
                else
                    _isTMOSDKInitialized = true;
            }
        }

        /// <summary>
        /// Keeps the context only if it is an Activity; anything else leaves it null.
        /// </summary>
        public void Initialize(object context = null)
        {
            _activity = context as Activity;
        }

        /// <summary>
        /// Resets the last error and runs AgentConnect on the UI thread, awaiting that dispatch.
        /// </summary>
        private async Task StartInitialize()
        {
            _initializeStarted = true;
            _initializeError = null;

            await ThreadHelper.RunOnUIThreadAsync(() =>
            {
                AgentConnect();
                return Task.CompletedTask;
            });
        }

        /// <summary>
        /// Builds the SDK's login screen override. The back button and user id are shown. The
        /// default header image and text, the get-rentera button, KLMI and not-me options are
        /// hidden. All custom texts are empty.
        /// </summary>
        private NalView GetNalView()
        {
            var mTitleText = new Android.Text.SpannableStringBuilder();
            var mInstructionText = new Android.Text.SpannableStringBuilder();
            var mhelperText = new Android.Text.SpannableStringBuilder();
            var mEnterPassCodeOTPMessage = "";
            Java.Lang.Boolean mSetKeyForMeLabel = Java.Lang.Boolean.False;
            var mUserNotMeErrorMessage = new Android.Text.SpannableStringBuilder();
            var mUserNotMeErrorMessageHeader = new Android.Text.SpannableStringBuilder();
            var userNotMeCustomNal = new UserNotMeCustomNal(mUserNotMeErrorMessage);
            var userCustomDetails = new UserCustomDetails(mTitleText, mInstructionText, mhelperText, mEnterPassCodeOTPMessage, mSetKeyForMeLabel, userNotMeCustomNal, mUserNotMeErrorMessageHeader);

            var nalView = new NalView
            {
                ShowBackButton = true,
                ShowDefaultReturnHeaderImage = false,
                ShowDefaultReturnHeaderText = false,
                ShowGetRenteraButton = false,
                ShowKLMI = false,
                ShowNotMe = false,
                ShowUserId = true,
                UserCustomDetails = userCustomDetails
            };
            return nalView;
        }


        /// <summary>
        /// Creates the agent for the chosen environment and sets it up with biometrics off and the
        /// custom login view. Any exception becomes initialize error -1. The finally block signals
        /// completion even after a failure, so WaitForInitialize is still released.
        /// </summary>
        private void AgentConnect()
        {

            try
            {
                var nalView = GetNalView();
                // The Activity is handed to the SDK's context provider before the agent is
                // created.
                AsdkContextProvider.AndroidContext = _activity;
                _asdkAgent = AsdkImpl.GetInstance(_activity, Environment, _transactionID, oAuthParams);
                _asdkAgent.BioEnabled = false;
                _asdkAgent.SetNalOverride(nalView);
                // Carries out a forget that was requested while no agent existed.
                if (_forgetOnInit)
                    ClearData();
            }
            catch (Exception ex)
            {
                _initializeError = new LoginErrorInfo { Code = "-1", Message = "Unknown login initialization error (#E1)" };
                LogActivity(FunctionalLoggingEventType.SdkLoginAndroid, "ErrorInitialize", $"message: {ex.Message} - {ex.StackTrace}");
            }
            finally
            {
                CompleteInitialization();
            }
        }

        /// <summary>
        /// Java-callable wrapper that forwards the SDK callback to a settable .NET delegate; with
        /// no delegate set, the callback does nothing.
        /// </summary>
        public class AsdkAgentSuccessListener : Java.Lang.Object, IAsdkAgentSuccessListener
        {
            public Action OnSuccessImpl { get; set; }

            public void OnSuccess()
            {
                OnSuccessImpl?.Invoke();
            }
        }

        public class AsdkAgentErrorListener : Java.Lang.Object, IAsdkAgentErrorListener
        {
            public Action<ASDKException> OnErrorImpl { get; set; }

            public void OnError(ASDKException p0)
            {
                OnErrorImpl?.Invoke(p0);
            }

        }

        /// <summary>
        /// Passes on only ASDKException values; any other object is ignored.
        /// </summary>
        public class ErrorConsumer : Java.Lang.Object, IConsumer
        {
            public Action<ASDKException> OnErrorImpl { get; set; }

            public void Accept(Java.Lang.Object p0)
            {
                if (p0 is ASDKException e)
                    OnErrorImpl?.Invoke(e);
            }
        }

        /// <summary>
        /// Passes on only AccessTokenResponse values; other objects are ignored.
        /// </summary>
        public class AccessRequestSuccessConsumer : Java.Lang.Object, IConsumer
        {
            public Action<AccessTokenResponse> OnSuccessImpl { get; set; }

            public void Accept(Java.Lang.Object p0)
            {
                if (p0 is AccessTokenResponse accessToken)
                    OnSuccessImpl?.Invoke(accessToken);
            }
        }

        /// <summary>
        /// Ignores the payload and only signals that the logout finished.
        /// </summary>
        public class LogoutSuccessConsumer : Java.Lang.Object, IConsumer
        {
            public Action OnSuccessImpl { get; set; }

            public void Accept(Java.Lang.Object p0)
            {
                OnSuccessImpl?.Invoke();
            }
        }

        public class LogoutErrorConsumer : Java.Lang.Object, IConsumer
        {
            public Action OnErrorImpl { get; set; }

            public void Accept(Java.Lang.Object p0)
            {
                OnErrorImpl?.Invoke();
            }
        }
    }
}
