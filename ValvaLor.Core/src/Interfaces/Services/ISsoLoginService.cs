using ValvaLor.Core.Models;
using System;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    /// <summary>
    /// Login's Task carries no result. The success, error, closed and loaded callbacks report the
    /// outcome.
    /// </summary>
    public interface ISsoLoginService
    {
        // Called before anything else
        void Initialize(object context = null);

        // Blow away current token
        Task LogOut();

        // Start the login process
        Task Login(Action<PartnerAccessToken> success, Action<LoginErrorInfo> error, Action closed, Action loaded);

        // For use with the "remember device" and "forget device" features
        Task ForgetDevice();

        // Check to see whether the Login action is being displayed
        bool IsRunning { get; }

        // Close and destroy the Login display
        void Close();

        // Close and destroy the Login UI
        void Destroy();
    }
}
