// Stand-in for Xamarin.Forms.Forms of Xamarin.Forms.Platform.Android: Init installs Forms' platform services
// for a headless screen (the UI thread is the thread Init runs on, the host's UI thread), registers the
// renderers, effects and handlers marked with Export* attributes, and sets the device values.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        static string[] flags = new string[0];

        public static bool IsInitialized { get; private set; }
        [Obsolete("Context is obsolete as of version 2.5. Please use a local context instead.")]
        public static Context Context { get; private set; }

        public static void SetFlags(params string[] flags) => Forms.flags = flags;

        public static void Init(Context activity, Bundle bundle) => Init(activity, bundle, null);

        public static void Init(Context activity, Bundle bundle, Assembly resourceAssembly)
        {
            Context = activity;
            if (IsInitialized) return;
            Device.SetFlags(flags);
            Device.PlatformServices = new AndroidPlatformServices(activity);
            Device.Info = new AndroidDeviceInfo(activity);
            // The idiom is fixed to Phone in this stub, whereas Forms on Android chooses Tablet
            // when the screen's smallest width is 600dp or more.
            Device.SetIdiom(TargetIdiom.Phone);
            // Flow direction is fixed to left-to-right here; Forms on Android takes it from the
            // layout direction of the device's configuration.
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            Ticker.SetDefault(new AndroidTicker());
            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute), typeof(ExportCellAttribute), typeof(ExportImageSourceHandlerAttribute), typeof(ExportFontAttribute) });
            IsInitialized = true;
        }

        sealed class AndroidPlatformServices : IPlatformServices
        {
            readonly Context context;
            readonly Thread uiThread = Thread.CurrentThread;
            readonly SynchronizationContext ui = SynchronizationContext.Current;
            static readonly HttpClient http = new HttpClient();

            public AndroidPlatformServices(Context context) { this.context = context; }

            public bool IsInvokeRequired => Thread.CurrentThread != uiThread;
            /// <summary>
            /// Always Light in this stub, unlike Forms, which reads the night-mode bits of the
            /// device's UI mode.
            /// </summary>
            public OSAppTheme RequestedTheme => OSAppTheme.Light;
            public string RuntimePlatform => Device.Android;

            public void BeginInvokeOnMainThread(Action action)
            {
                if (ui != null) ui.Post(_ => action(), null);
                else new Handler(Looper.MainLooper).Post(action);
            }

            public Ticker CreateTicker() => new AndroidTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            public string GetHash(string input) => Crc64(input);
            public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input))).ToLowerInvariant();
            /// <summary>
            /// GetHash here gives the first 8 bytes of a SHA-256 digest as 16 lowercase hex digits,
            /// not the CRC-64 value that Forms on Android computes.
            /// </summary>
            static string Crc64(string input) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input)), 0, 8).ToLowerInvariant();

            // Android's text appearances in sp.
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
            {
                switch (size)
                {
                    case NamedSize.Micro: return 10;
                    case NamedSize.Small: return 14;
                    case NamedSize.Medium: return 17;
                    case NamedSize.Large: return 22;
                    case NamedSize.Body: return 16;
                    case NamedSize.Caption: return 12;
                    case NamedSize.Header: return 96;
                    case NamedSize.Subtitle: return 16;
                    case NamedSize.Title: return 24;
                    default: return targetElementType == typeof(Button) ? 14 : 14;
                }
            }

            public Color GetNamedColor(string name) => Color.Default;

            public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
            {
                var response = await http.GetAsync(uri, cancellationToken).ConfigureAwait(false);
                if (!response.IsSuccessStatusCode) return null;
                return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
            }

            public IIsolatedStorageFile GetUserStoreForApplication() => new IsolatedStorage(Path.Combine(FilesDir, ".forms"));

            // The folder the app's files live in on this device: VALVALOR_DATA_DIR, or the user's app data folder.
            static string FilesDir => Environment.GetEnvironmentVariable("VALVALOR_DATA_DIR") is { Length: > 0 } dir ? dir
                : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ValvaLor");

            // As Android does: a view Intent for the link, which the host plays as the browser.
            public void OpenUriAction(Uri uri)
            {
                var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(uri.ToString()));
                intent.AddFlags(ActivityFlags.NewTask);
                context.StartActivity(intent);
            }

            public void StartTimer(TimeSpan interval, Func<bool> callback)
            {
                Timer timer = null;
                timer = new Timer(_ => BeginInvokeOnMainThread(() =>
                {
                    if (!callback()) timer.Dispose();
                    else timer.Change(interval, Timeout.InfiniteTimeSpan);
                }), null, interval, Timeout.InfiniteTimeSpan);
            }

            public void QuitApplication() => (context as global::Android.App.Activity)?.Finish();

            // Nothing is drawn: views take no room.
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));
        }

        sealed class AndroidTicker : Ticker
        {
            Timer timer;
            protected override void EnableTimer() => timer ??= new Timer(_ => Device.BeginInvokeOnMainThread(() => SendSignals()), null, 0, 16);
            protected override void DisableTimer() { timer?.Dispose(); timer = null; }
        }

        sealed class AndroidDeviceInfo : DeviceInfo
        {
            readonly double density;
            public AndroidDeviceInfo(Context context) { density = (context?.Resources?.Configuration?.DensityDpi ?? 160) / 160.0; }
            public override Size PixelScreenSize => new Size(ScaledScreenSize.Width * density, ScaledScreenSize.Height * density);
            /// <summary>
            /// A fixed 411 by 731 size in this stub, where Forms derives the screen size from the
            /// display's metrics; only the density here comes from the device.
            /// </summary>
            public override Size ScaledScreenSize => new Size(411, 731);
            public override double ScalingFactor => density;
        }

        sealed class IsolatedStorage : IIsolatedStorageFile
        {
            readonly string root;
            public IsolatedStorage(string root) { this.root = root; Directory.CreateDirectory(root); }
            string P(string path) => Path.Combine(root, path);
            public Task CreateDirectoryAsync(string path) { Directory.CreateDirectory(P(path)); return Task.CompletedTask; }
            public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(P(path)));
            public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(P(path)));
            public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(P(path))));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => Task.FromResult<Stream>(File.Open(P(path), mode, access));
            public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => Task.FromResult<Stream>(File.Open(P(path), mode, access, share));
        }

        // The styles Device.Styles names, with Android's text sizes.
        sealed class ResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources()
            {
                var dictionary = new ResourceDictionary();
                void Add(string key, double size) { var s = new Style(typeof(Label)); s.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = size }); dictionary[key] = s; }
                Add(Device.Styles.TitleStyleKey, 22);
                Add(Device.Styles.SubtitleStyleKey, 16);
                Add(Device.Styles.BodyStyleKey, 14);
                Add(Device.Styles.CaptionStyleKey, 12);
                Add(Device.Styles.ListItemTextStyleKey, 16);
                Add(Device.Styles.ListItemDetailTextStyleKey, 14);
                return dictionary;
            }
        }
    }
}
