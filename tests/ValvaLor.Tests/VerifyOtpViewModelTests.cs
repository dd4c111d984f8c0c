/*
 * Drives the one-time-code view model in process, against the login service mock rather than the
 * launcher: the Forms runtime and the static IoC container are set up, then a wrong code and the
 * mock's code are each submitted through the verify command, and the error message is checked
 * after each.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mvx;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Mocks.Api.Services;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.StateMachine;
using ValvaLor.Core.ViewModels.Login;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using Xunit;

namespace ValvaLor.Tests
{
    /// <summary>
    /// Tests in one xUnit collection never run in parallel with each other, so tests that
    /// re-initialise the static IoCProvider don't interleave.
    /// </summary>
    [Collection("IoC")]
    public class VerifyOtpViewModelTests
    {
        [Fact]
        public async Task AWrongCodeShowsTheServersMessageAndTheRightOneGoesOn()
        {
            // As MainActivity starts Forms before any page shows.
            Xamarin.Forms.Forms.Init(null, null);

            // The page's services are not reached on this path; the base view model only asks
            // the container for them.
            IoCProvider.Init(new Dictionary<Type, IoCProvider.Container>());
            // Each factory returns null, since nothing on this path uses these services.
            IoCProvider.RegisterSingleton<IMvxTextProvider>(() => null);
            IoCProvider.RegisterSingleton<ILogService>(() => null);
            IoCProvider.RegisterSingleton<IDeviceInfo>(() => null);
            IoCProvider.RegisterSingleton<IDeviceStore>(() => null);
            IoCProvider.RegisterSingleton<IMvxNavigationService>(() => null);
            IoCProvider.RegisterSingleton<IAuthenticationStateManager>(() => null);
            IoCProvider.RegisterSingleton<IA11yService>(() => null);

            var loginModel = new LoginModel(new LoginServiceMock(), null, null, null);
            var viewModel = new VerifyOtpViewModel(loginModel, new ValvaLor.Core.Helpers.UserDialogs(), null,
                new LoginStateMachine(new LoginData()), null, null);

            // A code that is not the mock's, so the verify command sets the server's error
            // message.
            viewModel.Otp = "654321";
            await viewModel.VerifyOtpCommand.ExecuteAsync();

            Assert.Equal("Unable to validate code, please try again", viewModel.ErrorMessage);

            // The right code is answered with the code that presents the security question.
            viewModel.Otp = LoginServiceMock.MockOtp;
            await viewModel.VerifyOtpCommand.ExecuteAsync();

            // The second run clears the first error to an empty string rather than leaving it.
            Assert.Equal(string.Empty, viewModel.ErrorMessage);
        }
    }
}
