// Stand-in for Acr.UserDialogs.UserDialogs: each dialog goes through Xamarin.Forms' own messages
// (Page.DisplayAlert/DisplayActionSheet/DisplayPromptAsync send "Xamarin.SendAlert",
// "Xamarin.ShowActionSheet", "Xamarin.SendPrompt"; IsBusy sends "Xamarin.BusySet"), which the Forms
// platform shows on the host's screen and answers with the user's input. Dates and times are
// prompts answered as yyyy-MM-dd and HH:mm. A toast is an Android toast of the top activity.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Acr.UserDialogs
{
    public static class UserDialogs
    {
        static readonly Lazy<IUserDialogs> _instance = new Lazy<IUserDialogs>(() => new FormsUserDialogs());

        /// <summary>The activity on top, as MainActivity gives it.</summary>
        internal static Func<Android.App.Activity> TopActivity { get; private set; }

        /// <summary>
        /// Instance works here without Init, unlike the Android library, which throws until Init
        /// has been called; without Init, a toast falls back to the application context.
        /// </summary>
        public static IUserDialogs Instance => _instance.Value;

        public static void Init(Func<Android.App.Activity> topActivityFactory) => TopActivity = topActivityFactory;
    }

    class FormsUserDialogs : IUserDialogs
    {
        const string DateFormat = "yyyy-MM-dd";
        const string TimeFormat = "hh\\:mm";

        readonly object _lock = new object();
        Page _busyPage;

        /// <summary>The page on top, or null while the app shows none.</summary>
        static Page CurrentPage
        {
            get
            {
                var page = Application.Current?.MainPage;
                return page?.Navigation.ModalStack.LastOrDefault() ?? page;
            }
        }

        /// <summary>Sends the dialog from the page on top; with no page to show it on, it is
        /// dismissed at once.</summary>
        static void Send<T>(string message, T args, Action dismiss) where T : class =>
            Device.BeginInvokeOnMainThread(() =>
            {
                var page = CurrentPage;
                if (page != null)
                    MessagingCenter.Send(page, message, args);
                else
                    dismiss();
            });

        static async Task<T> Wait<T>(Task<T> result, CancellationToken? cancelToken, Action cancel)
        {
            using (cancelToken?.Register(cancel))
            {
                var answer = await result;
                if (cancelToken?.IsCancellationRequested == true)
                    throw new TaskCanceledException();
                return answer;
            }
        }

        static IDisposable Run(Func<CancellationToken?, Task> show)
        {
            var cts = new CancellationTokenSource();
            _ = show(cts.Token).ContinueWith(t => cts.Dispose());
            return new Disposer(() => { if (!cts.IsCancellationRequested) cts.Cancel(); });
        }

        // Alerts and confirms
        public IDisposable Alert(string message, string title = null, string okText = null) =>
            Alert(new AlertConfig { Message = message, Title = title, OkText = okText });

        public IDisposable Alert(AlertConfig config) => Run(async token =>
        {
            await AlertAsync(config, token);
            config.OnAction?.Invoke();
        });

        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null) =>
            AlertAsync(new AlertConfig { Message = message, Title = title, OkText = okText }, cancelToken);

        public Task AlertAsync(AlertConfig config, CancellationToken? cancelToken = null)
        {
            var args = new AlertArguments(config.Title, config.Message, null, config.OkText ?? "OK");
            Send(Page.AlertSignalName, args, () => args.SetResult(false));
            return Wait(args.Result.Task, cancelToken, () => args.SetResult(false));
        }

        public IDisposable Confirm(ConfirmConfig config) => Run(async token => config.OnAction?.Invoke(await ConfirmAsync(config, token)));

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null) =>
            ConfirmAsync(new ConfirmConfig { Message = message, Title = title, OkText = okText, CancelText = cancelText }, cancelToken);

        public Task<bool> ConfirmAsync(ConfirmConfig config, CancellationToken? cancelToken = null)
        {
            var args = new AlertArguments(config.Title, config.Message, config.OkText ?? "OK", config.CancelText ?? "Cancel");
            Send(Page.AlertSignalName, args, () => args.SetResult(false));
            return Wait(args.Result.Task, cancelToken, () => args.SetResult(false));
        }

        // Action sheets
        public IDisposable ActionSheet(ActionSheetConfig config) => Run(async token =>
        {
            var chosen = await ActionSheetAsync(config.Title, config.Cancel?.Text, config.Destructive?.Text, token,
                config.Options.Select(o => o.Text).ToArray());
            var option = new[] { config.Cancel, config.Destructive }.Concat(config.Options).FirstOrDefault(o => o != null && o.Text == chosen);
            option?.Action?.Invoke();
        });

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            var args = new ActionSheetArguments(title, cancel, destructive, buttons);
            Send(Page.ActionSheetSignalName, args, () => args.SetResult(cancel));
            return Wait(args.Result.Task, cancelToken, () => args.SetResult(cancel));
        }

        // Prompts
        Task<string> AskAsync(string title, string message, string okText, string cancelText, string placeholder, Keyboard keyboard, string initial, CancellationToken? cancelToken)
        {
            var args = new PromptArguments(title, message, okText ?? "OK", cancelText ?? "Cancel", placeholder, -1, keyboard, initial ?? string.Empty);
            Send(Page.PromptSignalName, args, () => args.SetResult(null));
            return Wait(args.Result.Task, cancelToken, () => args.SetResult(null));
        }

        public IDisposable Prompt(PromptConfig config) => Run(async token => config.OnAction?.Invoke(await PromptAsync(config, token)));

        public Task<PromptResult> PromptAsync(string message, string title = null, string okText = null, string cancelText = null, string placeholder = "", InputType inputType = InputType.Default, CancellationToken? cancelToken = null) =>
            PromptAsync(new PromptConfig { Message = message, Title = title, OkText = okText, CancelText = cancelText, Placeholder = placeholder, InputType = inputType }, cancelToken);

        public async Task<PromptResult> PromptAsync(PromptConfig config, CancellationToken? cancelToken = null)
        {
            // Password and NumericPassword get no masked entry, unlike the library, which hides
            // the text; here only the keyboard changes.
            var keyboard = config.InputType switch
            {
                InputType.Email => Keyboard.Email,
                InputType.Number or InputType.DecimalNumber or InputType.NumericPassword => Keyboard.Numeric,
                InputType.Phone => Keyboard.Telephone,
                InputType.Url => Keyboard.Url,
                _ => Keyboard.Default
            };
            var text = await AskAsync(config.Title, config.Message, config.OkText, config.CancelText, config.Placeholder, keyboard, config.Text, cancelToken);
            return new PromptResult(text != null, text ?? string.Empty);
        }

        public IDisposable DatePrompt(DatePromptConfig config) => Run(async token => config.OnAction?.Invoke(await DatePromptAsync(config, token)));

        public Task<DatePromptResult> DatePromptAsync(string title = null, DateTime? selectedDate = null, CancellationToken? cancelToken = null) =>
            DatePromptAsync(new DatePromptConfig { Title = title, SelectedDate = selectedDate }, cancelToken);

        public async Task<DatePromptResult> DatePromptAsync(DatePromptConfig config, CancellationToken? cancelToken = null)
        {
            var selected = config.SelectedDate ?? DateTime.Today;
            // Unlike the library's date picker, text that does not parse asks again, each time
            // starting from the first selection, until a date parses or the prompt is cancelled.
            while (true)
            {
                var text = await AskAsync(config.Title, null, config.OkText, config.CancelText, DateFormat, Keyboard.Default, selected.ToString(DateFormat, CultureInfo.InvariantCulture), cancelToken);
                if (text == null)
                    return new DatePromptResult(false, selected);
                if (DateTime.TryParseExact(text.Trim(), DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                    return new DatePromptResult(true, date);
            }
        }

        public IDisposable TimePrompt(TimePromptConfig config) => Run(async token => config.OnAction?.Invoke(await TimePromptAsync(config, token)));

        public Task<TimePromptResult> TimePromptAsync(string title = null, TimeSpan? selectedTime = null, CancellationToken? cancelToken = null) =>
            TimePromptAsync(new TimePromptConfig { Title = title, SelectedTime = selectedTime }, cancelToken);

        public async Task<TimePromptResult> TimePromptAsync(TimePromptConfig config, CancellationToken? cancelToken = null)
        {
            var selected = config.SelectedTime ?? DateTime.Now.TimeOfDay;
            while (true)
            {
                var text = await AskAsync(config.Title, null, config.OkText, config.CancelText, "HH:mm", Keyboard.Default, selected.ToString(TimeFormat, CultureInfo.InvariantCulture), cancelToken);
                if (text == null)
                    return new TimePromptResult(false, selected);
                if (TimeSpan.TryParseExact(text.Trim(), TimeFormat, CultureInfo.InvariantCulture, out var time))
                    return new TimePromptResult(true, time);
            }
        }

        public IDisposable Login(LoginConfig config) => Run(async token => config.OnAction?.Invoke(await LoginAsync(config, token)));

        public Task<LoginResult> LoginAsync(string title = null, string message = null, CancellationToken? cancelToken = null) =>
            LoginAsync(new LoginConfig { Title = title, Message = message }, cancelToken);

        /// <summary>
        /// Unlike the library's single dialog with two fields, login is two prompts in a row;
        /// cancelling the first skips the second and gives empty texts.
        /// </summary>
        public async Task<LoginResult> LoginAsync(LoginConfig config, CancellationToken? cancelToken = null)
        {
            var login = await AskAsync(config.Title, config.Message, config.OkText, config.CancelText, config.LoginPlaceholder, Keyboard.Default, null, cancelToken);
            if (login == null)
                return new LoginResult(false, string.Empty, string.Empty);
            var password = await AskAsync(config.Title, config.Message, config.OkText, config.CancelText, config.PasswordPlaceholder, Keyboard.Default, null, cancelToken);
            return new LoginResult(password != null, login, password ?? string.Empty);
        }

        // Loading and progress: the current page is marked busy while one shows.
        internal void SetBusy(bool busy) => Device.BeginInvokeOnMainThread(() =>
        {
            lock (_lock)
            {
                if (busy == (_busyPage != null))
                    return;
                var page = busy ? CurrentPage : _busyPage;
                if (page == null)
                    return;
                _busyPage = busy ? page : null;
                MessagingCenter.Send(page, Page.BusySetSignalName, busy);
            }
        });

        /// <summary>
        /// Title and mask type are ignored here, unlike the library, which shows them; loading only
        /// marks the top page busy, and a second ShowLoading while a page is busy changes nothing.
        /// </summary>
        public void ShowLoading(string title = null, MaskType? maskType = null) => SetBusy(true);

        public void HideLoading() => SetBusy(false);

        public IProgressDialog Loading(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null) =>
            Progress(new ProgressDialogConfig { Title = title, OnCancel = onCancel, CancelText = cancelText, AutoShow = show, MaskType = maskType });

        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null) =>
            Loading(title, onCancel, cancelText, show, maskType);

        /// <summary>
        /// Progress and Loading are the same here: a busy mark, with Title and PercentComplete only
        /// stored and the cancel text and OnCancel never used, unlike the library, which draws a
        /// dialog with them.
        /// </summary>
        public IProgressDialog Progress(ProgressDialogConfig config)
        {
            var dialog = new ProgressDialog(this) { Title = config.Title };
            if (config.AutoShow)
                dialog.Show();
            return dialog;
        }

        // Toasts
        public IDisposable Toast(string title, TimeSpan? dismissTimer = null) =>
            Toast(new ToastConfig(title) { Duration = dismissTimer ?? TimeSpan.FromSeconds(3) });

        public IDisposable Toast(ToastConfig cfg)
        {
            var duration = cfg.Duration > TimeSpan.FromSeconds(2) ? Android.Widget.ToastLength.Long : Android.Widget.ToastLength.Short;
            Device.BeginInvokeOnMainThread(() => Android.Widget.Toast.MakeText(UserDialogs.TopActivity?.Invoke() ?? Android.App.Application.Context, cfg.Message, duration).Show());
            // The returned disposer does nothing, unlike the library, where disposing dismisses
            // the toast.
            return new Disposer(() => { });
        }

        sealed class ProgressDialog : IProgressDialog
        {
            readonly FormsUserDialogs _dialogs;

            public ProgressDialog(FormsUserDialogs dialogs) => _dialogs = dialogs;

            public string Title { get; set; }
            public int PercentComplete { get; set; }
            public bool IsShowing { get; private set; }

            public void Show()
            {
                IsShowing = true;
                _dialogs.SetBusy(true);
            }

            public void Hide()
            {
                if (!IsShowing)
                    return;
                IsShowing = false;
                _dialogs.SetBusy(false);
            }

            public void Dispose() => Hide();
        }
    }

    sealed class Disposer : IDisposable
    {
        readonly Action _dispose;

        public Disposer(Action dispose) => _dispose = dispose;

        public void Dispose() => _dispose();
    }
}
