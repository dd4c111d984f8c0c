/*
 * Declares one call that launches the app update URL.
 */
namespace ValvaLor.Core.Interfaces.Services
{
    public interface IUpdateLauncherService
    {
        void LaunchUpdateUrl();
    }
}
