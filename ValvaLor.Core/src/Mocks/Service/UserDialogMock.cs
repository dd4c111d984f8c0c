/*
 * Stands in for the Acr.UserDialogs dialog service so that code showing alerts, prompts, pickers,
 * toasts and progress can run without any UI. Every member ignores its arguments, including
 * cancellation tokens. Synchronous calls return the shared _disposable or _progressDialog.
 * Asynchronous calls return tasks that are already complete, and most of those tasks are cached in
 * fields, so repeated calls get back the same Task instance. No dialog is ever tracked, so nothing
 * is shown, closed or waited on.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.Mocks.Service
{
	public class UserDialogMock : IDialogs, IUserDialogs
	{
		/// <summary>
		/// Settable, but no member of this class reads it, so setting it changes nothing here.
		/// </summary>
		public bool SuppressMessages { get; set; } = false;
		/// <summary>
		/// Fixed at false because no dialog is ever opened.
		/// </summary>
		public bool HasDialogs => false;
		/// <summary>
		/// One MockDisposable is shared by every non-async dialog method, so disposing any returned
		/// handle disposes this same object.
		/// </summary>
		System.IDisposable _disposable = new MockDisposable();
		/// <summary>
		/// Time picker answer: confirmed, with TimeSpan.MinValue as the chosen time. Code that
		/// reads the time gets the smallest possible span rather than a realistic value.
		/// </summary>
		System.Threading.Tasks.Task<Acr.UserDialogs.TimePromptResult> _timePrompt = System.Threading.Tasks.Task.FromResult<Acr.UserDialogs.TimePromptResult>(new Acr.UserDialogs.TimePromptResult(true, System.TimeSpan.MinValue));
		/// <summary>
		/// Text prompt answer: confirmed with the text "Mock", whatever message, placeholder or
		/// input type was requested.
		/// </summary>
		System.Threading.Tasks.Task<Acr.UserDialogs.PromptResult> _promptResult = System.Threading.Tasks.Task.FromResult<Acr.UserDialogs.PromptResult>(new Acr.UserDialogs.PromptResult(true, "Mock"));
		Acr.UserDialogs.IProgressDialog _progressDialog = new MockProgressDialog();
		/// <summary>
		/// Date picker answer: confirmed with DateTime.MinValue, returned by both DatePromptAsync
		/// overloads even when a selectedDate is passed.
		/// </summary>
		System.Threading.Tasks.Task<Acr.UserDialogs.DatePromptResult> _datePrompt = System.Threading.Tasks.Task.FromResult<Acr.UserDialogs.DatePromptResult>(new Acr.UserDialogs.DatePromptResult(true, System.DateTime.MinValue));
		/// <summary>
		/// Login answer: confirmed with user name "login" and password "pass" for both LoginAsync
		/// overloads.
		/// </summary>
		System.Threading.Tasks.Task<Acr.UserDialogs.LoginResult> _loginResult = System.Threading.Tasks.Task.FromResult<Acr.UserDialogs.LoginResult>(new Acr.UserDialogs.LoginResult(true, "login", "pass"));

        /// <summary>
        /// Never raised, since CloseAll and every dialog method do nothing.
        /// </summary>
        public event EmptyHandler AllDialogsClosed;
        public IDisposable ActionSheet(ActionSheetConfig config) => _disposable;
        /// <summary>
        /// Built fresh on each call. An empty string matches none of the passed buttons unless one
        /// is labelled with an empty string, so callers that branch on the chosen button fall
        /// through to their default case.
        /// </summary>
        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons) => Task.FromResult<string>(String.Empty);
        public IDisposable Alert(string message, string title = null, string okText = null) => _disposable;
        public IDisposable Alert(AlertConfig config) => _disposable;
        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null) => Task.CompletedTask;
        public Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null) => Task.CompletedTask;
        public void CloseAll() { }
        public IDisposable Confirm(ConfirmConfig config) => _disposable;
        /// <summary>
        /// Always true, like the config overload below, so code guarded by a confirmation proceeds
        /// as if the user accepted.
        /// </summary>
        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null) => Task.FromResult<bool>(true);
        public Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null) => Task.FromResult<bool>(true);
        public IDisposable DatePrompt(DatePromptConfig config) => _disposable;
        public Task<DatePromptResult> DatePromptAsync(DatePromptConfig config, CancellationToken? cancelToken = null) => _datePrompt;
        public Task<DatePromptResult> DatePromptAsync(string title = null, DateTime? selectedDate = null, CancellationToken? cancelToken = null) => _datePrompt;
        public void HideLoading() { }
        /// <summary>
        /// Loading and both Progress overloads return the same MockProgressDialog instance. Show
        /// and onCancel are ignored here, and this class never calls the cancel callback.
        /// </summary>
        public IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null) => _progressDialog;
        public IDisposable Login(LoginConfig config) => _disposable;
        public Task<LoginResult> LoginAsync(string title = null, string message = null, CancellationToken? cancelToken = null) => _loginResult;
        public Task<LoginResult> LoginAsync(LoginConfig config, CancellationToken? cancelToken = null) => _loginResult;
        public IProgressDialog Progress(ProgressDialogConfig config) => _progressDialog;
        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null) => _progressDialog;
        public IDisposable Prompt(PromptConfig config) => _disposable;
        public Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null) => _promptResult;
        public Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null) => _promptResult;
        public void ShowLoading(string title = null, MaskType? maskType = null) { }
        public IDisposable TimePrompt(TimePromptConfig config) => _disposable;
        public Task<TimePromptResult> TimePromptAsync(TimePromptConfig config, CancellationToken? cancelToken = null) => _timePrompt;
        public Task<TimePromptResult> TimePromptAsync(string title = null, TimeSpan? selectedTime = null, CancellationToken? cancelToken = null) => _timePrompt;
        public IDisposable Toast(string title, TimeSpan? dismissTimer = null) => _disposable;
        public IDisposable Toast(ToastConfig cfg) => _disposable;
	}
}
