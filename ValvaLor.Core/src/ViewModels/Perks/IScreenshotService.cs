namespace ValvaLor.Core.Interfaces.Services
{
    /// <summary>
    /// The platform's picture of the current screen, shown blurred behind the perk activation
    /// overlay.
    /// </summary>
    public interface IScreenshotService
    {
        byte[] GetScreenshot();
    }
}
