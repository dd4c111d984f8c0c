// Stand-in for Xamarin.Essentials.Permissions on Android. The device keeps each permission's answer
// in permissions.json of the data folder. A request not yet granted is put to the host's user as
// Android's permission dialog (through Forms' alert message: Allow / Deny), or answered by the
// VALVALOR_PERMISSIONS setting ("granted" or "denied"); the answer then goes to the activity's
// OnRequestPermissionsResult, which hands it back to Platform, as on a device.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using AndroidPermission = Android.Content.PM.Permission;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static partial class Permissions
    {
        static readonly object _lock = new object();
        static readonly ConcurrentDictionary<int, TaskCompletionSource<PermissionStatus>> _pending = new ConcurrentDictionary<int, TaskCompletionSource<PermissionStatus>>();

        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().RequestAsync();

        public static bool ShouldShowRationale<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().ShouldShowRationale();

        internal static void Complete(int requestCode, AndroidPermission[] grantResults)
        {
            if (_pending.TryRemove(requestCode, out var tcs))
                tcs.TrySetResult(grantResults.Length > 0 && grantResults.All(g => g == AndroidPermission.Granted) ? PermissionStatus.Granted : PermissionStatus.Denied);
        }

        // The device's record: permission name -> true (granted) or false (denied).
        static Dictionary<string, bool> Load()
        {
            var path = Platform.DataFile("permissions.json");
            return File.Exists(path) ? JsonSerializer.Deserialize<Dictionary<string, bool>>(File.ReadAllText(path)) : new Dictionary<string, bool>();
        }

        static void Save(IEnumerable<string> names, bool granted)
        {
            lock (_lock)
            {
                var record = Load();
                foreach (var name in names)
                    record[name] = granted;
                File.WriteAllText(Platform.DataFile("permissions.json"), JsonSerializer.Serialize(record));
            }
        }

        static Task<bool> AskUserAsync(string what)
        {
            var setting = Environment.GetEnvironmentVariable("VALVALOR_PERMISSIONS");
            if (!string.IsNullOrEmpty(setting))
                return Task.FromResult(setting.Equals("granted", StringComparison.OrdinalIgnoreCase));
            var page = Application.Current?.MainPage;
            // With no main page this stub answers no, and RequestAsync saves that denial;
            // Xamarin.Essentials shows Android's own dialog, which needs no Forms page.
            if (page == null)
                return Task.FromResult(false);
            var args = new AlertArguments($"Allow this app to {what}?", null, "Allow", "Deny");
            Platform.BeginInvokeOnMainThread(() => MessagingCenter.Send(page.Navigation.ModalStack.LastOrDefault() ?? page, Page.AlertSignalName, args));
            return args.Result.Task;
        }

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();

            public abstract Task<PermissionStatus> RequestAsync();

            public abstract bool ShouldShowRationale();
        }

        public abstract class BasePlatformPermission : BasePermission
        {
            /// <summary>The Android permissions this one stands for.</summary>
            public abstract string[] RequiredPermissions { get; }

            /// <summary>What the permission dialog asks to do.</summary>
            protected abstract string Purpose { get; }

            /// <summary>
            /// Xamarin.Essentials asks Android's CheckSelfPermission and throws a
            /// PermissionException for a permission the manifest does not declare; this stub reads
            /// only its saved record.
            /// </summary>
            public override Task<PermissionStatus> CheckStatusAsync()
            {
                Dictionary<string, bool> record;
                lock (_lock)
                    record = Load();
                if (RequiredPermissions.All(p => record.TryGetValue(p, out var granted) && granted))
                    return Task.FromResult(PermissionStatus.Granted);
                // A permission never answered gives Unknown in this stub; Xamarin.Essentials on
                // Android reports Denied for any permission not held.
                return Task.FromResult(RequiredPermissions.Any(record.ContainsKey) ? PermissionStatus.Denied : PermissionStatus.Unknown);
            }

            public override async Task<PermissionStatus> RequestAsync()
            {
                if (await CheckStatusAsync() == PermissionStatus.Granted)
                    return PermissionStatus.Granted;
                var granted = await AskUserAsync(Purpose);
                Save(RequiredPermissions, granted);
                var code = Platform.NextRequestCode();
                var tcs = new TaskCompletionSource<PermissionStatus>(TaskCreationOptions.RunContinuationsAsynchronously);
                _pending[code] = tcs;
                var results = RequiredPermissions.Select(_ => granted ? AndroidPermission.Granted : AndroidPermission.Denied).ToArray();
                Platform.BeginInvokeOnMainThread(() =>
                {
                    Platform.CurrentActivity?.OnRequestPermissionsResult(code, RequiredPermissions, results);
                    // An activity that does not hand the result on still gets its answer.
                    Complete(code, results);
                });
                return await tcs.Task;
            }

            /// <summary>True once the user has denied it, as Android asks for an explanation then.</summary>
            public override bool ShouldShowRationale()
            {
                lock (_lock)
                {
                    var record = Load();
                    return RequiredPermissions.Any(p => record.TryGetValue(p, out var granted) && !granted);
                }
            }
        }

        public class Camera : BasePlatformPermission
        {
            public override string[] RequiredPermissions => new[] { "android.permission.CAMERA" };
            protected override string Purpose => "take pictures";
        }

        public class ContactsRead : BasePlatformPermission
        {
            public override string[] RequiredPermissions => new[] { "android.permission.READ_CONTACTS" };
            protected override string Purpose => "access your contacts";
        }

        public class LocationWhenInUse : BasePlatformPermission
        {
            public override string[] RequiredPermissions => new[] { "android.permission.ACCESS_COARSE_LOCATION", "android.permission.ACCESS_FINE_LOCATION" };
            protected override string Purpose => "access this device's location";
        }

        public class StorageRead : BasePlatformPermission
        {
            public override string[] RequiredPermissions => new[] { "android.permission.READ_EXTERNAL_STORAGE" };
            protected override string Purpose => "access photos, media and files on your device";
        }

        public class StorageWrite : BasePlatformPermission
        {
            public override string[] RequiredPermissions => new[] { "android.permission.WRITE_EXTERNAL_STORAGE" };
            protected override string Purpose => "access photos, media and files on your device";
        }
    }
}
