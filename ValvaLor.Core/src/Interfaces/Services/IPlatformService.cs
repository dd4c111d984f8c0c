/*
 * Gathers platform calls for shared code: screen size, density, font scale, safe area inset,
 * opening URIs and settings, launching other apps, closing the app, adding and removing pages,
 * measuring label lines and height, region code, environment variables, keyboard, status bar,
 * device id, app version and geolocation flags.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IPlatformService
    {
        (double width, double height) GetScreenSize();
        void OpenUri(string uri);
        Task Show(string title, string message, string filePath);
        double GetDensity();
        float GetFontScale();
        /// <summary>
        /// Each launch call returns a bool result rather than a task.
        /// </summary>
        bool LaunchCashApp();
        bool LaunchPaypal();
        bool LaunchVenmo();
        bool LaunchTalvozo();
        void CloseApp();
        int GetSafeAreaInset();
        void OpenSettingsApp(SystemSettingsPage settingsPage);
        Task AddAsync(Page page);
        Task RemoveAsync(Page page);
        /// <summary>
        /// Takes a platform context object along with the font scale.
        /// </summary>
        void Initialize(object context, float fontScale);
        /// <summary>
        /// Both label measures take the maximum width as an int.
        /// </summary>
        int GetLines(Label label, int labelMaxWidth);
        int GetLabelHeight(Label label, int labelMaxWidth);
        string GetRegionCountryCode();
        string GetEnvironmentVariable(string key);
        void HideKeyboard();
        void UpdateStatusBar(StatusBarColor color);
        void OpenAppSettings();
        string GetDeviceId();
        string AppVersion();
        bool IsGeolocationAvailable { get; }
        bool IsGeolocationEnabled { get; }
    }
}
