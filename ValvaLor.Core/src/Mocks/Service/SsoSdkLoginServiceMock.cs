/*
 * Fakes SSO sign-in without an SDK: the lifecycle methods and ForgetDevice and LogOut do nothing,
 * IsRunning is always false, and Login reports a successful login.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Models;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.Mocks.Service
{
    /// <summary>
    ///     Mock class to allow debuggin without having to need SSO functionality. Generally used for testing on a simulator.
    /// </summary>
    public class SsoSdkLoginServiceMock : ISsoLoginService
    {
        public bool IsRunning => false;

        public void Close() { }

        public void Destroy() { }

        public Task ForgetDevice() => Task.CompletedTask;

        public void Initialize(object context = null) { }

        public Task Login(Action<PartnerAccessToken> success, Action<LoginErrorInfo> error, Action closed, Action loaded)
        {
            // Login returns a completed task at once. The success callback fires about 500 ms
            // later on a thread-pool thread rather than the caller's context. The error, closed
            // and loaded callbacks are never invoked.
            Task.Run(async () =>
            {
                await Task.Delay(500);
                // Each field is a fresh random GUID string, so tokens and the user id differ on
                // every login.
                success(new PartnerAccessToken
                {
                    AccessToken = Guid.NewGuid().ToString(),
                    RefreshToken = Guid.NewGuid().ToString(),
                    ExpiresIn = 3600,
                    UserId = Guid.NewGuid().ToString()
                });
            });
            return Task.CompletedTask;
        }

        public Task LogOut() => Task.CompletedTask;
    }
}
