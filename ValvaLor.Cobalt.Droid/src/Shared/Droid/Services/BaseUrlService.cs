using ValvaLor.Interfaces.Services;

namespace ValvaLor.Shared.Droid.Services
{
    /// <summary>
    /// Base address for HTML the app hands to a web view: the package's asset folder, so relative
    /// links in that HTML load the files shipped with the app.
    /// </summary>
    public class BaseUrlService : IBaseUrlService
    {
        public string Get() => "file:///android_asset/";
    }
}
