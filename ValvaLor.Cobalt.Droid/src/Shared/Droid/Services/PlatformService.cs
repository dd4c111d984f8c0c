/*
 * Android implementation of IPlatformService. It reads screen metrics, opens URLs, settings pages,
 * other apps and a share sheet through intents, and overlays Xamarin.Forms pages on the activity's
 * decor view. It also measures label text off-screen and reports the device id, app version and
 * geolocation availability. Members that use Application.Context work at any time. The members
 * that use _context need Initialize to have run first, and DecorView and HideKeyboard also need
 * that context to be an Activity. The device id, the manifest permission list and the
 * LocationManager are each fetched on first use and kept in fields at the bottom of the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Location;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Telephony;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Shared.Droid.Renderers;
using Java.IO;
using Java.Interop;
using Java.Util;
using MvvmCross.Logging;
using Plugin.CurrentActivity;
using static Xamarin.Essentials.Permissions;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;
using Environment = System.Environment;
using File = Java.IO.File;
using Math = Java.Lang.Math;
using View = Android.Views.View;

namespace ValvaLor.Shared.Droid.Services
{
    public class PlatformService : IPlatformService
    {
        private readonly IFileProviderService _fileProviderService;
        /// <summary>
        /// Null until Initialize runs. LaunchApp, Show, AddAsync, HideKeyboard, GetLabelHeight,
        /// OpenAppSettings and GetDeviceId read it.
        /// </summary>
        private Context _context;
        /// <summary>
        /// Supplied by the caller through Initialize and handed back unchanged by GetFontScale.
        /// </summary>
        private float _fontScale;
        private readonly Config _config;
        private readonly IMvxLog _log;

        public PlatformService(IFileProviderService fileProviderService, Config config, IMvxLog log)
        {
            _fileProviderService = fileProviderService;
            _config = config;
            _log = log;
        }

        /// <summary>
        /// Must run before any context-dependent member. The cast throws InvalidCastException if
        /// the object is not an Android Context.
        /// </summary>
        public void Initialize(object context, float fontScale)
        {
            _context = (Context) context;
            _fontScale = fontScale;
        }

        /// <summary>
        /// This overload sets only the file provider service, so _config and _log keep their
        /// default values.
        /// </summary>
        public PlatformService(IFileProviderService fileProviderService)
        {
            _fileProviderService = fileProviderService;
        }

        public (double width, double height) GetScreenSize()
        {
            var metrics = new DisplayMetrics();
            var winManager = Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
            winManager.DefaultDisplay.GetMetrics(metrics);
            // Converts pixels to density-independent units. For example, 1080 x 2400 px at density
            // 2.75 gives about 392.7 x 872.7.
            return (metrics.WidthPixels / metrics.Density, metrics.HeightPixels / metrics.Density);
        }

        public double GetDensity()
        {
            var metrics = new DisplayMetrics();
            var winManager = Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
            winManager.DefaultDisplay.GetMetrics(metrics);
            return metrics.Density;
        }

        public float GetFontScale()
        {
            return _fontScale;
        }

        public void OpenUri(string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            var intent = new Intent(Intent.ActionView, uri);
            // NewTask is required because the application context is not an activity, and Android
            // refuses to start an activity from such a context without it.
            intent.AddFlags(ActivityFlags.NewTask);
            Application.Context.StartActivity(intent);
        }

        public bool LaunchCashApp()
        {
            return LaunchAppOrStore(_config.ExternalApps.CashAppId, _config.ExternalApps.CashUrl);
        }

        public bool LaunchPaypal()
        {
            return LaunchAppOrStore(_config.ExternalApps.PayPalAppId, _config.ExternalApps.PayPalUrl);
        }

        public bool LaunchVenmo()
        {
            return LaunchAppOrStore(_config.ExternalApps.VenmoAppId, _config.ExternalApps.VenmoUrl);
        }

        public bool LaunchTalvozo()
        {
            return LaunchAppOrStore(_config.ExternalApps.TalvoZoAppId, _config.ExternalApps.TalvoZoUrl);
        }

        /// <summary>
        /// GetLaunchIntentForPackage returns null when the package is not installed or has no
        /// launcher entry, so the method reports false without starting anything.
        /// </summary>
        private bool LaunchApp(string app)
        {
            var launched = false;
            try
            {
                var pm = _context.PackageManager;
                var intent = pm.GetLaunchIntentForPackage(app);
                if (intent != null)
                {
                    _context.StartActivity(intent);
                    launched = true;
                }
            }
            catch (ActivityNotFoundException)
            {
                launched = false;
            }

            return launched;
        }

        public Task Show(string title, string message, string filePath)
        {
            // Takes the text after the last dot and lowercases it, so "report.PDF" gives "pdf".
            // With no dot, LastIndexOf gives -1 and the whole path is used, which falls through to
            // the default type.
            var ext = filePath.Substring(filePath.LastIndexOf(".", StringComparison.Ordinal) + 1).ToLower();
            var mimeType = ext switch
            {
                "pdf" => "application/pdf",
                "png" => "image/png",
                _ => "application/octetstream"
            };

            var file = new File(filePath);
            // Builds a content URI through the FileProvider whose authority comes from
            // _fileProviderService. GrantReadUriPermission below lets the receiving app open it.
            var uri = FileProvider.GetUriForFile(_context, _fileProviderService.Authorities, file);

            var intent = new Intent(Intent.ActionSend);
            intent.SetType(mimeType);
            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            intent.PutExtra(Intent.ExtraStream, uri);
            intent.PutExtra(Intent.ExtraText, string.Empty);
            // The message travels as the subject, and the body text is left empty.
            intent.PutExtra(Intent.ExtraSubject, message ?? string.Empty);

            // A null title becomes an empty chooser title.
            var chooserIntent = Intent.CreateChooser(intent, title ?? string.Empty);
            chooserIntent.SetFlags(ActivityFlags.ClearTop);
            chooserIntent.SetFlags(ActivityFlags.NewTask);
            _context.StartActivity(chooserIntent);

            return Task.CompletedTask;
        }

        /// <summary>
        /// Tries the installed app by package id and otherwise opens the given URL. Both branches
        /// return true, so the result does not say which of the two happened.
        /// </summary>
        private bool LaunchAppOrStore(string appId, string url)
        {
            var result = LaunchApp(appId);
            if (!result)
            {
                OpenUri(url);
                return true;
            }

            return true;
        }

        public void CloseApp()
        {
            // Ends the current process outright by killing its own pid, rather than finishing
            // activities.
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }

        public int GetSafeAreaInset()
        {
            return 0;
        }

        /// <summary>
        /// Only the General page, which is also the fallback for unknown values, gets a package:
        /// data URI. The package and uid extras below are attached to every page.
        /// </summary>
        public void OpenSettingsApp(SystemSettingsPage settingsPage = SystemSettingsPage.General)
        {
            Intent openUrl;
            switch (settingsPage)
            {
                case SystemSettingsPage.Location:
                    openUrl = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
                    break;
                case SystemSettingsPage.Notifications:
                    openUrl = new Intent(Android.Provider.Settings.ActionAppNotificationSettings);
                    break;
                case SystemSettingsPage.General:
                default:
                    openUrl = new Intent(Android.Provider.Settings.ActionApplicationDetailsSettings);
                    openUrl.SetData(Android.Net.Uri.Parse("package:" + Application.Context.PackageName));
                    break;
            }

            openUrl.SetFlags(ActivityFlags.NewTask);
            openUrl.PutExtra("app_package", Application.Context.PackageName);
            openUrl.PutExtra("app_uid", Application.Context.ApplicationInfo.Uid);
            openUrl.PutExtra("android.provider.extra.APP_PACKAGE", Application.Context.PackageName);
            Application.Context.StartActivity(openUrl);
        }

        /// <summary>
        /// Requires _context to be an Activity whose decor view is a FrameLayout. Otherwise the
        /// casts throw InvalidCastException.
        /// </summary>
        private FrameLayout DecorView => (FrameLayout) ((Activity) _context).Window.DecorView;

        /// <summary>
        /// Parents the page to the current MainPage, attaches a PopupPageRenderer and adds its
        /// native view on top of the activity content. The returned task completes once a callback
        /// posted to that view has run.
        /// </summary>
        public Task AddAsync(Page page)
        {
            var decorView = DecorView;

            page.Parent = Xamarin.Forms.Application.Current.MainPage;
            IVisualElementRenderer renderer = new PopupPageRenderer(_context);
            Xamarin.Forms.Platform.Android.Platform.SetRenderer(page, renderer);
            renderer.SetElement(page);
            decorView.AddView(renderer.View);
            return PostAsync(renderer.View);
        }

        public Task RemoveAsync(Page page)
        {
            // Obtains the page's renderer, detaches its view from the decor view, disposes it and
            // clears the page's parent, then waits on a post to the decor view.
            var renderer = PlatformExtension.GetOrCreateRenderer(page, _context);
            if (renderer != null)
            {
                var view = renderer.Element;
                DecorView.RemoveView(renderer.View);
                renderer.Dispose();

                if (view != null) view.Parent = null;

                return PostAsync(DecorView);
            }

            return Task.FromResult(true);
        }

        /// <summary>
        /// Completes on the UI thread after the view runs the posted action. A null view yields an
        /// already completed task.
        /// </summary>
        private Task PostAsync(View nativeView)
        {
            if (nativeView == null) return Task.FromResult(true);

            var tcs = new TaskCompletionSource<bool>();
            nativeView.Post(() => tcs.SetResult(true));
            return tcs.Task;
        }

        public string GetEnvironmentVariable(string key)
        {
            return Environment.GetEnvironmentVariable(key);
        }

        public string GetRegionCountryCode()
        {
            // The default locale's country code, for example "US". It is empty when the locale has
            // no country.
            return Locale.Default.Country;
        }

        public void HideKeyboard()
        {
            var imm = (InputMethodManager) _context.GetSystemService(Context.InputMethodService);
            // If nothing has focus, a new View is created so that a window token argument can
            // still be passed.
            var view = ((Activity) _context).CurrentFocus ?? new View(_context);
            imm.HideSoftInputFromWindow(view.WindowToken, 0);
        }

        /// <summary>
        /// Measures an off-screen TextView with the label's text and size. The width is capped at
        /// labelMaxWidth converted to pixels (200 at density 3 gives 600 px) and the height is left
        /// unbounded. It returns the resulting line count, and builds the view from the current
        /// activity plugin's AppContext rather than _context.
        /// </summary>
        public int GetLines(Label label, int labelMaxWidth)
        {
            var nativeTextView = new TextView(CrossCurrentActivity.Current.AppContext);
            nativeTextView.SetText(label.Text, TextView.BufferType.Normal);
            nativeTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, (float) label.FontSize);
            var metrics = new DisplayMetrics();
            var winManager = Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
            winManager.DefaultDisplay.GetMetrics(metrics);
            var widthSpec = View.MeasureSpec.MakeMeasureSpec((int) (labelMaxWidth * metrics.Density),
                MeasureSpecMode.AtMost);
            var heightSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            nativeTextView.Measure(widthSpec, heightSpec);
            return nativeTextView.LineCount;
        }

        public int GetLabelHeight(Label label, int labelMaxWidth)
        {
            var nativeTextView = new TextView(_context);

            // Falls back to the formatted text's string form when Text is null.
            nativeTextView.SetText(label.Text ?? label.FormattedText?.ToString(), TextView.BufferType.Normal);
            nativeTextView.SetTextSize(Android.Util.ComplexUnitType.Sp, (float) label.FontSize);
            var metrics = new DisplayMetrics();
            var winManager = Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();
            winManager.DefaultDisplay.GetMetrics(metrics);
            var widthSpec = View.MeasureSpec.MakeMeasureSpec((int) (labelMaxWidth * metrics.Density),
                MeasureSpecMode.AtMost);
            var heightSpec = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified);
            nativeTextView.Measure(widthSpec, heightSpec);

            // Converts the measured pixel height back to density-independent units with
            // truncation. For example, 151 px at density 3 gives 50.
            return (int) (nativeTextView.MeasuredHeight / metrics.Density);
        }

        public void UpdateStatusBar(StatusBarColor color)
        {
        }

        /// <summary>
        /// Returns silently when Initialize has not supplied a context. NoHistory and
        /// ExcludeFromRecents keep the settings screen out of the back stack and the recents list.
        /// </summary>
        public void OpenAppSettings()
        {
            var context = _context;
            if (context == null) return;

            var intent = new Intent();
            intent.SetAction(Android.Provider.Settings.ActionApplicationDetailsSettings);
            intent.AddCategory(Intent.CategoryDefault);
            intent.SetData(Android.Net.Uri.Parse($"package:{context.PackageName}"));
            intent.AddFlags(ActivityFlags.NewTask);
            intent.AddFlags(ActivityFlags.NoHistory);
            intent.AddFlags(ActivityFlags.ExcludeFromRecents);
            context.StartActivity(intent);
        }

        /// <summary>
        /// Maps a Xamarin.Essentials permission type to the Android manifest permission names the
        /// app actually declares. Location yields coarse before fine, and any unmatched type yields
        /// an empty list.
        /// </summary>
        private List<string> GetManifestNames<TPermission>() where TPermission : BasePermission, new()
        {
            var requestedPermissions = new List<string>();

            if (typeof(TPermission) == typeof(Camera))
            {
                if (HasPermissionInManifest(Manifest.Permission.Camera))
                    requestedPermissions.Add(Manifest.Permission.Camera);
            }
            else if (typeof(TPermission) == typeof(LocationWhenInUse))
            {
                if (HasPermissionInManifest(Manifest.Permission.AccessCoarseLocation))
                    requestedPermissions.Add(Manifest.Permission.AccessCoarseLocation);

                if (HasPermissionInManifest(Manifest.Permission.AccessFineLocation))
                    requestedPermissions.Add(Manifest.Permission.AccessFineLocation);
            }
            else if (typeof(TPermission) == typeof(StorageWrite))
            {
                if (HasPermissionInManifest(Manifest.Permission.ReadExternalStorage))
                    requestedPermissions.Add(Manifest.Permission.ReadExternalStorage);

                if (HasPermissionInManifest(Manifest.Permission.WriteExternalStorage))
                    requestedPermissions.Add(Manifest.Permission.WriteExternalStorage);
            }

            return requestedPermissions;
        }

        /// <summary>
        /// The first successful call loads RequestedPermissions from the package info into a field,
        /// and later calls search that cached list case-insensitively. If the package declares no
        /// permissions, the list stays null and the lookup repeats on each call.
        /// </summary>
        private bool HasPermissionInManifest(string permission)
        {
            if (requestedPermissions != null)
                return requestedPermissions.Any(r => r.Equals(permission, StringComparison.InvariantCultureIgnoreCase));

            var context = _context;
            if (context == null)
                return false;

            var packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, PackageInfoFlags.Permissions);
            if (packageInfo == null)
                return false;

            requestedPermissions = packageInfo.RequestedPermissions;
            if (requestedPermissions == null)
                return false;

            return requestedPermissions.Any(r => r.Equals(permission, StringComparison.InvariantCultureIgnoreCase));
        }


        /// <summary>
        /// Caches the result in id. It tries the Build.SERIAL value first and switches to the
        /// secure ANDROID_ID setting when that value is blank, "unknown" or "0".
        /// </summary>
        public string GetDeviceId()
        {
            if (!string.IsNullOrWhiteSpace(id))
                return id;

            id = GetSerialField();

            if (string.IsNullOrWhiteSpace(id) || id == "unknown" || id == "0")
                id = Settings.Secure.GetString(_context.ContentResolver, Settings.Secure.AndroidId);

            return id;
        }

        private string GetSerialField()
        {
            var members =
                new XAPeerMembers("android/os/Build",
                    typeof(Android.OS.Build));
            // Reads the static SERIAL field by its JNI name and signature, then converts the Java
            // string handle to a .NET string while taking ownership of the local reference.
            return JNIEnv.GetString(members.StaticFields.GetObjectValue("SERIAL.Ljava/lang/String;").Handle,
                JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns the package versionName. ArgumentException and NotImplementedException are
        /// logged and give an empty string, and any other exception propagates.
        /// </summary>
        public string AppVersion()
        {
            try
            {
                using (var pkgInfo = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName,
                           Android.Content.PM.PackageInfoFlags.MetaData))
                {
                    return pkgInfo.VersionName;
                }
            }
            catch (System.ArgumentException ex)
            {
                _log.LogException(ex);
                return "";
            }
            catch (System.NotImplementedException ex)
            {
                _log.LogException(ex);
                return "";
            }
        }

        /// <summary>
        /// True when at least one location provider exists, whether or not it is enabled.
        /// </summary>
        public bool IsGeolocationAvailable => Providers.Length > 0;

        /// <summary>
        /// True when any provider other than the passive one and "local_database" is currently
        /// enabled.
        /// </summary>
        public bool IsGeolocationEnabled => Providers.Any(p => IgnoredProviders.Contains(p) == false && Manager.IsProviderEnabled(p));

        string[] Providers => Manager.GetProviders(enabledOnly: false).ToArray();

        string[] IgnoredProviders => new[] { LocationManager.PassiveProvider, "local_database" };

        /// <summary>
        /// Fetched from the application context on first access and reused after that.
        /// </summary>
        LocationManager Manager
        {
            get
            {
                if (locationManager == null)
                    locationManager = (LocationManager)Application.Context.GetSystemService(Context.LocationService);

                return locationManager;
            }
        }

        string id = string.Empty;
        IList<string> requestedPermissions = null;
        LocationManager locationManager;
    }
}
