/*
 * Current and minimum app versions for Android and iOS, held as strings, so any version comparison
 * is left to callers.
 */
namespace ValvaLor.Api.Responses
{
    public class AppVersionStatusResponse : ResponseBase, IResponseBase
    {
        public string CurrentAndroidVersion { get; set; }
        public string CurrentIosVersion { get; set; }
        public string MinimumAndroidVersion { get; set; }
        public string MinimumIosVersion { get; set; }
    }
}
