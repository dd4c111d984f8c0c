/*
 * Wraps the shared Acr.UserDialogs instance behind IDialogs and IUserDialogs. Most calls are
 * forwarded unchanged, with extra bookkeeping around alerts, confirms and the loading indicator.
 * Each AlertAsync and ConfirmAsync call registers its own CancellationTokenSource in a
 * lock-guarded list while the dialog is awaited, which lets HasDialogs report open dialogs,
 * CloseAll cancel them, and AllDialogsClosed fire once the list empties. ShowLoading and
 * HideLoading share the _isShowing flag so the native indicator is toggled only on a real state
 * change, with the native call run through ThreadHelper.RunOnUIThread. Android window errors
 * raised when no activity can host a dialog are recognised by message text and swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Acr.UserDialogs;

namespace ValvaLor.Core.Helpers
{
    public class UserDialogs : IDialogs, IUserDialogs
    {
        /// <summary>
        /// Shared by the Obsolete attribute and the thrown exception of both Alert overloads, so
        /// the compile-time warning and the runtime message match.
        /// </summary>
        private const string _notSupportedMessage = "Alert is no longer supported. Please use AlertAsync instead.";
        /// <summary>
        /// Holds one entry per AlertAsync or ConfirmAsync call still awaiting its dialog. Prompts,
        /// action sheets, toasts and loading dialogs are not tracked here.
        /// </summary>
        private readonly List<CancellationTokenSource> _cancellationTokens = new List<CancellationTokenSource>();
        /// <summary>
        /// Guards both _cancellationTokens and _isShowing.
        /// </summary>
        private readonly object _lock = new object();
        /// <summary>
        /// Set by ShowLoading and cleared by HideLoading. A second ShowLoading before a hide does
        /// nothing, and so does a HideLoading when nothing is shown.
        /// </summary>
        private bool _isShowing;

        /// <summary>
        /// Raised from the finally block of an alert or confirm once no tracked dialogs remain.
        /// With two overlapping alerts, it fires only after the second one closes.
        /// </summary>
        public event EmptyHandler AllDialogsClosed;

        /// <summary>
        /// Static, so every wrapper instance forwards to the same native dialogs object.
        /// </summary>
        private static IUserDialogs _instance = Acr.UserDialogs.UserDialogs.Instance;

        /// <summary>
        /// When true, AlertAsync returns without showing anything and ConfirmAsync returns false
        /// without asking.
        /// </summary>
        public bool SuppressMessages { get; set; } = false;

        #region Implementation of IUserDialogs

        /// <summary>
        /// Members like this one forward directly to the shared instance, so HasDialogs and
        /// CloseAll do not see them.
        /// </summary>
        public IDisposable ActionSheet(ActionSheetConfig config) => _instance.ActionSheet(config);

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = default, params string[] buttons) => _instance.ActionSheetAsync(title, cancel, destructive, cancelToken, buttons);

        /// <summary>
        /// Throws on every call; only the async alert overloads are usable.
        /// </summary>
        [Obsolete(_notSupportedMessage)]
        public IDisposable Alert(string message, string title = null, string okText = null) =>
            throw new NotSupportedException(_notSupportedMessage);

        [Obsolete(_notSupportedMessage)]
        public IDisposable Alert(AlertConfig config) =>
            throw new NotSupportedException(_notSupportedMessage);

        public async Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = default)
        {
            if (SuppressMessages)
                return;

            // Dismisses any loading indicator first so it does not stay over the alert.
            HideLoading();

            CancellationTokenSource cts;

            // With a linked source, the alert closes when either the caller's token or CloseAll
            // cancels it.
            if (cancelToken.HasValue)
                cts = CancellationTokenSource.CreateLinkedTokenSource(cancelToken.Value);
            else
                cts = new CancellationTokenSource();

            try
            {
                lock (_lock)
                {
                    _cancellationTokens.Add(cts);
                }

                // A cancelled alert ends in the catch below, so the caller's await completes
                // normally instead of throwing.
                await _instance.AlertAsync(message, title, okText, cts.Token);
            }
            catch (TaskCanceledException)
            {
                // no-op
            }
            finally
            {
                lock (_lock)
                {
                    _cancellationTokens.Remove(cts);
                }

                // Tested after this call has removed its own source, so the last tracked dialog to
                // finish raises the event.
                if (_cancellationTokens.Count == 0)
                {
                    AllDialogsClosed?.Invoke();
                }
            }
        }

        /// <summary>
        /// Same flow as the string overload, with the text and buttons taken from an AlertConfig.
        /// </summary>
        public async Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = default)
        {
            if (SuppressMessages)
                return;

            HideLoading();

            CancellationTokenSource cts;

            if (cancelToken.HasValue)
                cts = CancellationTokenSource.CreateLinkedTokenSource(cancelToken.Value);
            else
                cts = new CancellationTokenSource();

            try
            {
                lock (_lock)
                {
                    _cancellationTokens.Add(cts);
                }

                await _instance.AlertAsync(config, cts.Token);
            }
            catch (TaskCanceledException)
            {
                // no-op
            }
            finally
            {
                lock (_lock)
                {
                    _cancellationTokens.Remove(cts);
                }

                if (_cancellationTokens.Count == 0)
                {
                    AllDialogsClosed?.Invoke();
                }
            }
        }

        [Obsolete("Please use ConfirmAsync instead")]
        public IDisposable Confirm(ConfirmConfig config) => throw new NotSupportedException("Confirm is not supported");

        /// <summary>
        /// Unlike AlertAsync, this does not hide the loading indicator and does not catch
        /// cancellation. A cancelled confirm therefore throws to the caller after the finally block
        /// has unregistered it.
        /// </summary>
        public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = default)
        {
            if (SuppressMessages)
                return false;

            CancellationTokenSource cts;

            if (cancelToken.HasValue)
                cts = CancellationTokenSource.CreateLinkedTokenSource(cancelToken.Value);
            else
                cts = new CancellationTokenSource();

            // The source is registered before the try, so the finally block only runs for a source
            // that is in the list.
            lock (_lock)
            {
                _cancellationTokens.Add(cts);
            }

            bool result;
            try
            {
                result = await _instance.ConfirmAsync(message, title, okText, cancelText, cts.Token);
            }
            finally
            {
                lock (_lock)
                {
                    _cancellationTokens.Remove(cts);
                }

                if (_cancellationTokens.Count == 0)
                {
                    AllDialogsClosed?.Invoke();
                }
            }

            return result;
        }

        /// <summary>
        /// Same flow as the string overload, with the dialog described by a ConfirmConfig.
        /// </summary>
        public async Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = default)
        {
            if (SuppressMessages)
                return false;

            CancellationTokenSource cts;

            if (cancelToken.HasValue)
                cts = CancellationTokenSource.CreateLinkedTokenSource(cancelToken.Value);
            else
                cts = new CancellationTokenSource();

            lock (_lock)
            {
                _cancellationTokens.Add(cts);
            }

            bool result;
            try
            {
                result = await _instance.ConfirmAsync(config, cts.Token);
            }
            finally
            {
                lock (_lock)
                {
                    _cancellationTokens.Remove(cts);
                }

                if (_cancellationTokens.Count == 0)
                {
                    AllDialogsClosed?.Invoke();
                }
            }

            return result;
        }

        public IDisposable DatePrompt(DatePromptConfig config) => _instance.DatePrompt(config);

        public Task<DatePromptResult> DatePromptAsync(DatePromptConfig config, CancellationToken? cancelToken = default) => _instance.DatePromptAsync(config, cancelToken);

        public Task<DatePromptResult> DatePromptAsync(string title = null, DateTime? selectedDate = null, CancellationToken? cancelToken = default) => _instance.DatePromptAsync(title, selectedDate, cancelToken);

        /// <summary>
        /// Returns early unless ShowLoading marked the indicator as showing. Otherwise it queues
        /// the native hide on the UI thread and then clears the flag.
        /// </summary>
        public void HideLoading()
        {
            lock (_lock)
            {
                if (!_isShowing)
                    return;

            }

            ThreadHelper.RunOnUIThread(() =>
            {
                try
                {
                    // A NullReferenceException from the native hide is swallowed, so hiding never
                    // fails the caller.
                    _instance.HideLoading();
                }
                catch (NullReferenceException)
                {
                }
            });

            lock (_lock)
            {
                _isShowing = false;
            }
        }

        public IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = default)
        {
            try
            {
                // The native dialog is wrapped in ProgressDialog. If the Android activity cannot
                // host it, an ExceptionProgressDialog is returned instead of throwing.
                return new ProgressDialog(_instance.Loading(title, onCancel, cancelText, show, maskType));
            }
            catch (Exception ex) when (IsActivityNotRunning(ex))
            {
                // no-op
                return new ExceptionProgressDialog();
            }
        }

        public IDisposable Login(LoginConfig config) => _instance.Login(config);

        public Task<LoginResult> LoginAsync(string title = null, string message = null, CancellationToken? cancelToken = default) => _instance.LoginAsync(title, message, cancelToken);

        public Task<LoginResult> LoginAsync(LoginConfig config, CancellationToken? cancelToken = default) => _instance.LoginAsync(config, cancelToken);

        public IProgressDialog Progress(ProgressDialogConfig config) => new ProgressDialog(_instance.Progress(config));

        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = default) => new ProgressDialog(_instance.Progress(title, onCancel, cancelText, show, maskType));

        public IDisposable Prompt(PromptConfig config) => _instance.Prompt(config);

        public Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = default) => _instance.PromptAsync(message, title, okText, cancelText, placeholder, inputType, cancelToken);

        public Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = default) => _instance.PromptAsync(config, cancelToken);

        /// <summary>
        /// True while at least one AlertAsync or ConfirmAsync call is awaiting its dialog.
        /// </summary>
        public bool HasDialogs => _cancellationTokens.Count > 0;

        public void ShowLoading(string title = null, MaskType? maskType = default)
        {
            // The flag is claimed under the lock, so among concurrent callers only the first one
            // queues a native show.
            lock (_lock)
            {
                if (!_isShowing)
                {
                    _isShowing = true;
                }
                else
                {
                    return;
                }
            }
            ThreadHelper.RunOnUIThread(() =>
            {
                try
                {
                    _instance.ShowLoading(title, maskType);
                }
                catch (NullReferenceException)
                {
                }
                catch (Exception ex) when (IsActivityNotRunning(ex))
                {
                    // no-op
                }
            });
        }

        public IDisposable TimePrompt(TimePromptConfig config) => _instance.TimePrompt(config);

        public Task<TimePromptResult> TimePromptAsync(TimePromptConfig config, CancellationToken? cancelToken = default) => _instance.TimePromptAsync(config, cancelToken);

        public Task<TimePromptResult> TimePromptAsync(string title = null, TimeSpan? selectedTime = null, CancellationToken? cancelToken = default) => _instance.TimePromptAsync(title, selectedTime, cancelToken);

        public IDisposable Toast(string title, TimeSpan? dismissTimer = default) => _instance.Toast(title, dismissTimer);

        public IDisposable Toast(ToastConfig cfg) => _instance.Toast(cfg);

        #endregion

        /// <summary>
        /// On the UI thread, cancels and disposes every tracked source, then empties the list. Each
        /// awaiting alert or confirm then finds its source already removed, sees a count of zero
        /// and raises AllDialogsClosed.
        /// </summary>
        public void CloseAll() => ThreadHelper.RunOnUIThread(() =>
        {
            lock (_lock)
            {
                // Iterates over a copy, so the loop is independent of later changes to the list.
                foreach (CancellationTokenSource cts in _cancellationTokens.ToList())
                {
                    try
                    {
                        cts?.Cancel();
                        // An ObjectDisposedException from an already-disposed source is ignored,
                        // so the remaining sources are still cancelled.
                        cts?.Dispose();
                    }
                    catch (ObjectDisposedException)
                    {
                    }
                }

                _cancellationTokens.Clear();
            }
        });

        /// <summary>
        /// Matches any of the three texts in the exception's own message, or in a direct inner
        /// exception of an AggregateException. For example, an AggregateException wrapping an
        /// exception whose message contains "Unable to add window" returns true. Inner exceptions
        /// nested more deeply are not inspected.
        /// </summary>
        private bool IsActivityNotRunning(Exception ex)
        {
            string[] messages = new[]
            {
                "Android.Views.WindowManagerBadTokenException",
                "is your activity running",
                "Unable to add window"
            };

            foreach (string message in messages)
            {
                if (ex.Message?.Contains(message) ?? false)
                {
                    return true;
                }
            }

            foreach (string message in messages)
            {
                if (ex is AggregateException aggregateException)
                {
                    foreach (Exception e in aggregateException.InnerExceptions)
                    {
                        if (e.Message?.Contains(message) ?? false)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
    }
}
