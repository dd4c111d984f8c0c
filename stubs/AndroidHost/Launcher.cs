// What Android does for the app: creates the Application and calls OnCreate, starts the activity marked
// MainLauncher and runs its lifecycle on the UI thread, starts the activities the app asks for and hands
// their results back, and plays the outside apps an Intent with only an action asks for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidHost
{
    sealed class Launcher
    {
        sealed class Record
        {
            public Activity Activity;
            public Record Caller;
            public int RequestCode = -1;
        }

        readonly Assembly appAssembly;
        readonly List<Record> stack = new List<Record>();

        public Launcher(Assembly appAssembly) { this.appAssembly = appAssembly; }

        public Application Application { get; private set; }
        public Activity Top => stack.Count > 0 ? stack[stack.Count - 1].Activity : null;
        public bool InBackground { get; private set; }
        public bool Ended { get; private set; }
        // The outside app in front, with the request that opened it.
        public ActivityRequest Outside { get; private set; }

        // As Android installs and starts the package: every assembly it ships is loaded, the Application
        // created, then the launcher activity.
        public string Start()
        {
            // As Android sets up the app's process: HOME and the Personal/MyDocuments folder are its files
            // folder, TMPDIR its cache, both in the device's storage folder.
            var data = Environment.GetEnvironmentVariable("VALVALOR_DATA_DIR") is { Length: > 0 } d ? d
                : System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValvaLor");
            Environment.SetEnvironmentVariable("VALVALOR_DATA_DIR", data);
            foreach (var (name, folder) in new[] { ("HOME", "files"), ("XDG_DOCUMENTS_DIR", "files"), ("TMPDIR", "cache") })
                Environment.SetEnvironmentVariable(name, System.IO.Directory.CreateDirectory(System.IO.Path.Combine(data, folder)).FullName);
            LoadAll(appAssembly, new HashSet<string>());
            var types = appAssembly.GetTypes();
            var appType = types.FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null)
                ?? types.FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);
            var mainType = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            if (mainType == null) return $"{appAssembly.GetName().Name} has no activity marked MainLauncher: nothing to start.";
            Application = appType != null ? (Application)Activator.CreateInstance(appType, IntPtr.Zero, JniHandleOwnership.DoNotTransfer) : new Application();
            Application.OnCreate();
            // VALVALOR_CONFIG: settings laid over the Config.json the Application loaded, as a build shipping them in
            // its Config.json would carry them, e.g. {"ValvaLor":{"Api":{"EnableSso":true}}} (read from here on only).
            if (Environment.GetEnvironmentVariable("VALVALOR_CONFIG") is { Length: > 0 } json && Mvx.IoCProvider.TryResolve(out ValvaLor.Config config))
                Newtonsoft.Json.JsonConvert.PopulateObject(json, config);
            var intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryLauncher);
            intent.SetClass(Application, mainType);
            Launch(mainType, intent, null, -1);
            return null;
        }

        static void LoadAll(Assembly assembly, HashSet<string> seen)
        {
            foreach (var name in assembly.GetReferencedAssemblies())
            {
                if (!seen.Add(name.Name) || name.Name.StartsWith("System") || name.Name.StartsWith("Microsoft")) continue;
                try { LoadAll(Assembly.Load(name), seen); } catch (Exception) { }
            }
        }

        Type Resolve(ComponentName component)
        {
            if (component == null) return null;
            if (component.Type != null) return component.Type;
            return AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(component.ClassName, false)).FirstOrDefault(t => t != null);
        }

        void Launch(Type type, Intent intent, Record caller, int requestCode)
        {
            var attribute = type.GetCustomAttribute<ActivityAttribute>();
            var existing = stack.FindLastIndex(r => r.Activity.GetType() == type);
            if (existing >= 0 && attribute != null && (attribute.LaunchMode == Android.Content.PM.LaunchMode.SingleTask || attribute.LaunchMode == Android.Content.PM.LaunchMode.SingleTop && existing == stack.Count - 1))
            {
                var target = stack[existing].Activity;
                var paused = Top;
                paused.PerformPause();
                while (stack.Count - 1 > existing) { var gone = stack[stack.Count - 1].Activity; stack.RemoveAt(stack.Count - 1); gone.PerformStop(); gone.PerformDestroy(); }
                target.PerformNewIntent(intent);
                if (target != paused) target.PerformRestart();
                target.PerformResume();
                return;
            }
            var previous = Top;
            previous?.PerformPause();
            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.Intent = intent;
            stack.Add(new Record { Activity = activity, Caller = caller, RequestCode = requestCode });
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            previous?.PerformStop();
        }

        // Carries out what the app asked for, in order.
        public void ProcessRequests()
        {
            while (Activity.Requests.TryDequeue(out var request))
            {
                var caller = stack.LastOrDefault(r => r.Activity == request.Source) ?? stack.LastOrDefault();
                switch (request.Kind)
                {
                    case ActivityRequestKind.Start:
                    case ActivityRequestKind.StartForResult:
                        var type = Resolve(request.Intent?.Component);
                        var code = request.Kind == ActivityRequestKind.StartForResult ? request.RequestCode : -1;
                        if (type != null && type.Assembly == appAssembly) Launch(type, request.Intent, caller, code);
                        else { Top?.PerformPause(); Outside = request; }
                        break;
                    case ActivityRequestKind.Finish:
                        Finish(request.Source);
                        break;
                    case ActivityRequestKind.MoveTaskToBack:
                        if (!InBackground) { InBackground = true; Top?.PerformPause(); Top?.PerformStop(); }
                        break;
                    case ActivityRequestKind.Broadcast:
                        Deliver(request.Intent);
                        break;
                }
            }
        }

        // A broadcast reaches the app's receivers whose intent filter names its action.
        void Deliver(Intent intent)
        {
            foreach (var type in appAssembly.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var filters = type.GetCustomAttributes<IntentFilterAttribute>();
                var exact = intent?.Component != null && Resolve(intent.Component) == type;
                if (exact || filters.Any(f => f.Actions != null && f.Actions.Contains(intent?.Action)))
                    ((BroadcastReceiver)Activator.CreateInstance(type, true)).OnReceive(Application, intent);
            }
        }

        void Finish(Activity activity)
        {
            var index = stack.FindLastIndex(r => r.Activity == activity);
            if (index < 0) return;
            var record = stack[index];
            var wasTop = index == stack.Count - 1;
            if (wasTop) activity.PerformPause();
            stack.RemoveAt(index);
            if (wasTop && Top != null)
            {
                if (record.Caller != null && record.RequestCode >= 0 && stack.Contains(record.Caller))
                    record.Caller.Activity.DispatchActivityResult(record.RequestCode, activity.ResultCode, activity.ResultData);
                Top.PerformRestart();
                Top.PerformResume();
            }
            activity.PerformStop();
            activity.PerformDestroy();
            if (stack.Count == 0) Ended = true;
        }

        // The user is done in the outside app: its answer goes back to the activity that asked.
        public void ReturnFromOutside(Result result, Intent data)
        {
            var request = Outside;
            Outside = null;
            var top = Top;
            if (top == null) return;
            if (request.Kind == ActivityRequestKind.StartForResult)
                (request.Source ?? top).DispatchActivityResult(request.RequestCode, result, data);
            top.PerformResume();
        }

        // The user taps the back key.
        public void Back()
        {
            if (Outside != null) { ReturnFromOutside(Result.Canceled, null); return; }
            Top?.OnBackPressed();
        }

        // The user opens the app again from the launcher.
        public void Reopen()
        {
            if (!InBackground || Top == null) return;
            InBackground = false;
            Top.PerformRestart();
            Top.PerformResume();
        }

        // A link the app's intent filters take (a deep link, a notification): it goes to the launcher
        // activity as Android would deliver it.
        public void OpenLink(string url) => OpenLauncher(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)));

        // The user taps a notification: its intent, with the message's data as extras, opens the launcher
        // activity.
        public void TapNotification(IDictionary<string, string> data)
        {
            var intent = new Intent();
            foreach (var kv in data) intent.PutExtra(kv.Key, kv.Value);
            OpenLauncher(intent);
        }

        void OpenLauncher(Intent intent)
        {
            var mainType = appAssembly.GetTypes().First(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            InBackground = false;
            intent.SetClass(Application, mainType);
            Launch(mainType, intent, null, -1);
        }
    }
}
