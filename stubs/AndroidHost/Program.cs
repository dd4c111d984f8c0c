// The launcher of the app on this machine: Android's part (Launcher), the screen as text (Screen) and the
// user's input, one line at a time from stdin, so a file piped in runs a job.
//   tap <n|text>            tap an element (a bare number or text does the same)
//   type <n|text> = <text>  type into an entry (or choose a picker option, set a date, a slider); type <text>: the first entry
//   back                    the back key;  open <url>  a link for the app;  home / resume
//   notify k=v k2=v2        the user taps a notification carrying that data
//   web <url>               a link (or script) in the web page on the screen leads to <url>: the app is asked first
//   wait [ms]               let the app work;  show  show the screen again;  quit
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace AndroidHost
{
    public static class Program
    {
        static UiLoop ui;
        static Launcher launcher;
        static Screen screen;
        static readonly Dictionary<string, string> outsideExtras = new Dictionary<string, string>();
        static string outsideData;
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<PromptArguments, string> prompted = new System.Runtime.CompilerServices.ConditionalWeakTable<PromptArguments, string>();
        static int quietMs = int.TryParse(Environment.GetEnvironmentVariable("VALVALOR_IDLE_MS"), out var q) ? q : 400;

        public static int Main(string[] args) => Run(Assembly.Load("ValvaLor.Cobalt.Droid"), Console.In, Console.Out);

        public static int Run(Assembly app, System.IO.TextReader input, System.IO.TextWriter output)
        {
            // The device's language and region, as Android sets them for every app.
            var culture = new System.Globalization.CultureInfo(Environment.GetEnvironmentVariable("VALVALOR_LOCALE") ?? "en-US");
            // Numbers take the currency's decimals, as Android's formats do (this machine's ICU gives en-US three).
            culture.NumberFormat.NumberDecimalDigits = culture.NumberFormat.CurrencyDecimalDigits;
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = culture;
            ui = new UiLoop { Crashed = e => output.WriteLine($"!! {e.GetType().Name}: {e.Message}\n{e.StackTrace}{(Cause(e) is { } b && b != e ? $"\n!! caused by {b.GetType().Name}: {b.Message}\n{b.StackTrace}" : "")}") };
            launcher = new Launcher(app);
            Activity.RequestPosted += _ => ui.Post(__ => launcher.ProcessRequests(), null);
            string problem = null;
            ui.Run(() => problem = launcher.Start());
            if (problem == null && launcher.Top == null) problem = "The app stopped while starting.";
            if (problem != null) { output.WriteLine(problem); return 1; }
            Settle();
            output.Write(Show());
            string line;
            while (!launcher.Ended && (line = input.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                output.WriteLine("> " + line);
                var verb = line.Split(' ')[0].ToLowerInvariant();
                var rest = line.Substring(verb.Length).Trim();
                if (verb == "quit" || verb == "exit") break;
                if (verb == "wait") { Thread.Sleep(int.TryParse(rest, out var ms) ? ms : 1000); Settle(); output.Write(Show()); continue; }
                string said = null;
                ui.Run(() => said = Do(verb, rest, line));
                if (said != null) output.WriteLine(said);
                Settle();
                if (!launcher.Ended) output.Write(Show());
            }
            if (launcher.Ended) output.WriteLine("(the app has finished)");
            return 0;
        }

        static Exception Cause(Exception e) { while (e.InnerException != null) e = e.InnerException; return e; }

        static long timersAtRest = 0;

        // Lets the app finish what the input started: the UI thread goes quiet, the loading spinner goes,
        // and the timers the step started (a delay in a mock service) run out, up to a few seconds.
        static void Settle()
        {
            Func<bool> busy = () => PopupManager.IsBusy && PopupManager.Pending.Count == 0;
            ui.WaitIdle(quietMs, 10000, busy);
            var waited = false;
            for (var end = DateTime.UtcNow.AddSeconds(4); Timer.ActiveCount > timersAtRest && DateTime.UtcNow < end; waited = true) Thread.Sleep(50);
            if (waited) ui.WaitIdle(quietMs, 10000, busy);
            timersAtRest = Timer.ActiveCount;
            // A page still loading (its spinner running), or the first page not yet shown, gets a few seconds more, as its user would give it.
            for (var end = DateTime.UtcNow.AddSeconds(3); Loading() && DateTime.UtcNow < end;) ui.WaitIdle(quietMs, 10000, busy);
        }

        static bool Loading()
        {
            var loading = false;
            ui.Run(() => { if (launcher.Top is FormsAppCompatActivity && !launcher.InBackground) { var s = new Screen(); s.Page(); loading = s.ToString().Contains("(loading…)") || Platform.ShownPages().LastOrDefault() is Xamarin.Forms.NavigationPage { CurrentPage: null }; } });
            return loading;
        }

        static string Show()
        {
            string text = null;
            ui.Run(() =>
            {
                launcher.ProcessRequests();
                Platform.Refresh();
                screen = new Screen();
                if (launcher.InBackground) { text = "(the app is in the background: 'resume' to open it)\n"; return; }
                if (launcher.Outside != null) Outside(screen, launcher.Outside);
                else
                {
                    var popup = PopupManager.Pending.LastOrDefault();
                    screen.Covered = popup != null;
                    if (launcher.Top is FormsAppCompatActivity) screen.Page();
                    else InApp(screen, launcher.Top);
                    if (popup != null) { Popup(screen, popup); }
                    if (PopupManager.IsBusy) screen.Dialog("Please wait…", null, new (string, Action)[0]);
                }
                text = screen.ToString();
                while (Android.Widget.Toast.Shown.TryDequeue(out var toast)) text += $"(toast) {toast}\n";
            });
            return "\n" + text;
        }

        static void Popup(Screen s, object popup)
        {
            switch (popup)
            {
                case AlertArguments a:
                    var buttons = new List<(string, Action)>();
                    if (a.Accept != null) buttons.Add((a.Accept, () => PopupManager.Close(a, true)));
                    if (a.Cancel != null) buttons.Add((a.Cancel, () => PopupManager.Close(a, false)));
                    s.Dialog(a.Title, a.Message, buttons);
                    break;
                case ActionSheetArguments sheet:
                    var options = sheet.Buttons.Where(b => b != null).Select(b => (b, (Action)(() => PopupManager.Close(sheet, b)))).ToList();
                    if (sheet.Destruction != null) options.Add((sheet.Destruction, () => PopupManager.Close(sheet, sheet.Destruction)));
                    if (sheet.Cancel != null) options.Add((sheet.Cancel, () => PopupManager.Close(sheet, sheet.Cancel)));
                    s.Dialog(sheet.Title, null, options);
                    break;
                case PromptArguments p:
                    if (!prompted.TryGetValue(p, out var typed)) typed = p.InitialValue;
                    s.Dialog(p.Title, p.Message, new (string, Action)[] { (p.Accept ?? "OK", () => PopupManager.Close(p, typed)), (p.Cancel ?? "Cancel", () => PopupManager.Close(p, null)) },
                        ($"entry \"{p.Placeholder}\": {typed}", (Action<string>)(t => prompted.AddOrUpdate(p, t))));
                    break;
            }
        }

        // An outside app the app opened (a browser, the dialer, a picker, a camera...): the user answers
        // it, with a data Uri and extras where it returns something, then goes back to the app.
        static void Outside(Screen s, ActivityRequest request)
        {
            var intent = request.Intent;
            var (what, hint) = intent?.Component?.ClassName is { } cls ? (cls, null) : intent?.Action switch
            {
                Intent.ActionView when intent.Data?.Scheme == "tel" => ("Phone", null),
                Intent.ActionView => ("Browser", null),
                Intent.ActionDial or Intent.ActionCall => ("Phone", null),
                Intent.ActionPick => ("Contacts", "type display_name=<name> and number=<phone>, then Done"),
                Intent.ActionGetContent or Intent.ActionOpenDocument => ("Files", "type the chosen file's Uri (file:///...), then Done"),
                Intent.ActionSend or Intent.ActionSendto or Intent.ActionChooser => ("Share", null),
                "androidx.biometric.action.AUTHENTICATE" => ("Fingerprint", "Done for a recognized finger; type result=failed first for an unknown one"),
                "com.talvozo.asdk.SIGN_IN" => ("Sign-in", "type user_id=<id> and password=<password>, then Done"),
                "com.google.android.gms.tapandpay.PUSH_TOKENIZE" => ("Google Pay", "type extra_issuer_token_id=<the token's id>, then Done to add the card; Cancel to refuse"),
                var other => (other ?? "Outside app", null)
            };
            var extras = intent?.Extras?.KeySet().Select(k => $"{k}={intent.Extras.Get(k)}");
            var shows = string.Join("  ", new[] { intent?.DataString, intent?.Type, extras == null ? null : string.Join(", ", extras) }.Where(x => !string.IsNullOrEmpty(x)));
            var buttons = new List<(string, Action)>();
            if (request.Kind == ActivityRequestKind.StartForResult)
                buttons.Add(("Done", () =>
                {
                    var data = new Intent();
                    if (outsideData != null) data.SetData(Android.Net.Uri.Parse(outsideData));
                    foreach (var kv in outsideExtras) data.PutExtra(kv.Key, kv.Value);
                    outsideData = null; outsideExtras.Clear();
                    launcher.ReturnFromOutside(Result.Ok, data);
                }));
            buttons.Add((request.Kind == ActivityRequestKind.StartForResult ? "Cancel" : "Back to the app", () => { outsideData = null; outsideExtras.Clear(); launcher.ReturnFromOutside(Result.Canceled, null); }));
            s.Dialog($"{what} (outside the app)", string.Join("  ", new[] { shows, hint }.Where(x => !string.IsNullOrEmpty(x))), buttons,
                request.Kind == ActivityRequestKind.StartForResult ? ($"answer: {outsideData} {string.Join(" ", outsideExtras.Select(kv => kv.Key + "=" + kv.Value))}  (type a Uri, or name=value for an extra)",
                    (Action<string>)(t => { var i = t.IndexOf('='); if (i > 0 && !t.Contains("://")) outsideExtras[t.Substring(0, i).Trim()] = t.Substring(i + 1).Trim(); else outsideData = t; })) : null);
        }

        // A screen of the app that is no Forms page (a library's own activity, such as a camera capture): the user
        // finishes it, Done with the extras typed (image:blank puts a blank picture), or Cancel.
        static void InApp(Screen s, Activity activity)
        {
            void End(Result result)
            {
                var data = new Intent();
                foreach (var kv in outsideExtras) if (kv.Value == "image:blank") data.PutExtra(kv.Key, BlankImage); else data.PutExtra(kv.Key, kv.Value);
                outsideExtras.Clear();
                activity.SetResult(result, result == Result.Ok ? data : null);
                activity.Finish();
            }
            s.Dialog($"activity {activity?.GetType().Name}", "type name=value for an extra of its result (image:blank: a blank picture), then Done",
                new (string, Action)[] { ("Done", () => End(Result.Ok)), ("Cancel", () => End(Result.Canceled)) },
                ($"answer: {string.Join(" ", outsideExtras.Select(kv => kv.Key + "=" + kv.Value))}", (Action<string>)(t => { var i = t.IndexOf('='); if (i > 0) outsideExtras[t.Substring(0, i).Trim()] = t.Substring(i + 1).Trim(); })));
        }

        // A 1x1 white PNG.
        static readonly byte[] BlankImage = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");

        static Item Find(string target)
        {
            var items = screen?.Items ?? new Item[0];
            if (int.TryParse(target, out var n)) return n >= 1 && n <= items.Count ? items[n - 1] : null;
            string Bare(string s) => s.Trim('(', ')', '<', '>', '›', ' ', '*');
            return items.FirstOrDefault(i => string.Equals(Bare(i.Text), target, StringComparison.OrdinalIgnoreCase))
                ?? items.FirstOrDefault(i => i.Text.IndexOf(target, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        static string Do(string verb, string rest, string line)
        {
            switch (verb)
            {
                case "back":
                    // Back dismisses an open dialog (as its cancel), else goes to the activity.
                    var open = launcher.Outside == null ? PopupManager.Pending.LastOrDefault() : null;
                    if (open != null) PopupManager.Close(open, null);
                    else launcher.Back();
                    return null;
                case "show": return null;
                case "home": launcher.Top?.MoveTaskToBack(true); return null;
                case "resume": launcher.Reopen(); return null;
                case "open": launcher.OpenLink(rest); return null;
                case "web":
                    // As the platform's web view does: the page is asked (Navigating), then, unless it cancels, loads it.
                    if (screen?.Web is not { } web) return "(no web page on the screen)";
                    var going = new Xamarin.Forms.WebNavigatingEventArgs(Xamarin.Forms.WebNavigationEvent.NewPage, web.Source, rest);
                    ((Xamarin.Forms.IWebViewController)web).SendNavigating(going);
                    if (!going.Cancel) { web.Source = rest; ((Xamarin.Forms.IWebViewController)web).SendNavigated(new Xamarin.Forms.WebNavigatedEventArgs(Xamarin.Forms.WebNavigationEvent.NewPage, web.Source, rest, Xamarin.Forms.WebNavigationResult.Success)); }
                    return null;
                case "notify":
                    launcher.TapNotification(rest.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('=', 2)).ToDictionary(p => p[0], p => p.Length > 1 ? p[1] : ""));
                    return null;
                case "type":
                    string target, value;
                    var eq = rest.IndexOf(" = ", StringComparison.Ordinal);
                    if (eq >= 0) { target = rest.Substring(0, eq).Trim(); value = rest.Substring(eq + 3); }
                    else
                    {
                        var sp = rest.IndexOf(' ');
                        var first = sp < 0 ? rest : rest.Substring(0, sp);
                        if (int.TryParse(first, out _)) { target = first; value = sp < 0 ? "" : rest.Substring(sp + 1); }
                        else { target = null; value = rest; }
                    }
                    var field = target == null ? screen.Items.FirstOrDefault(i => i.Type != null) : Find(target);
                    if (field?.Type == null) return $"(nothing to type into: {target})";
                    field.Type(value);
                    return null;
                case "tap":
                    return Tap(rest);
                default:
                    return Tap(line);
            }
        }

        static string Tap(string target)
        {
            var item = Find(target);
            if (item == null) return $"(no such element: {target})";
            if (item.Tap == null) return $"(nothing happens when {item.Text} is tapped)";
            item.Tap();
            return null;
        }
    }
}
