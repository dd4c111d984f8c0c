using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Mvx;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using Xunit;
using Recorder = ValvaLor.Tests.MoneyViewModelTests.Recorder;

namespace ValvaLor.Tests
{
    [Collection("IoC")]
    public class DashboardViewModelTests
    {
        /// <summary>A Recorder whose GetAccounts throws, as a call that fails on the way.</summary>
        public class Thrower : Recorder
        {
            public const string Message = "accounts call failed (DashboardViewModelTests)";

            protected override object Invoke(MethodInfo method, object[] args) =>
                method.Name == nameof(IAccountModel.GetAccounts) ? throw new InvalidOperationException(Message) : base.Invoke(method, args);
        }

        private static void Fake<T>() where T : class => IoCProvider.RegisterSingleton<T>(DispatchProxy.Create<T, Recorder>());

        public DashboardViewModelTests()
        {
            IoCProvider.Init(new Dictionary<Type, IoCProvider.Container>());
            Fake<IMvxTextProvider>();
            Fake<ILogService>();
            Fake<IDeviceInfo>();
            Fake<IDeviceStore>();
            Fake<IMvxNavigationService>();
            Fake<IAuthenticationStateManager>();
            Fake<IA11yService>();
            Recorder.Calls.Clear();
        }

        private static DashboardViewModel Dashboard(IAccountModel accounts) =>
            new DashboardViewModel(accounts, null, DispatchProxy.Create<IDialogs, Recorder>(), null, null, null, null, null, null,
                null, null, null, null, null, null, null, null);

        // Account more, when the accounts refresh fails (no response here), shows the error and hides the loading.
        [Fact]
        public async Task AccountMoreRefreshFailedHidesTheLoading()
        {
            await Dashboard(DispatchProxy.Create<IAccountModel, Recorder>()).AccountMoreCommand.ExecuteAsync(100);

            Assert.Contains(Recorder.Calls, c => c.Name == nameof(ILogService.ShowError));
            Assert.Equal(nameof(IDialogs.HideLoading), Recorder.Calls.Last(c => c.Name.EndsWith("Loading")).Name);
        }

        // The dashboard's refresh on the tab's return, when its account load throws, hands the exception on
        // (HandleException) instead of leaving it unobserved.
        [Fact]
        public async Task TabRefreshThatThrowsIsNotLeftUnobserved()
        {
            var lost = false;
            EventHandler<UnobservedTaskExceptionEventArgs> seen = (s, e) =>
                lost |= e.Exception.Flatten().InnerExceptions.Any(x => x.Message == Thrower.Message);
            TaskScheduler.UnobservedTaskException += seen;
            var dashboard = Dashboard(DispatchProxy.Create<IAccountModel, Thrower>());
            await dashboard.Initialize();
            await dashboard.IsLoadedTask;

            await dashboard.TabAppeared();
            for (var i = 0; i < 20 && !lost; i++)
            {
                await Task.Delay(100);
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            TaskScheduler.UnobservedTaskException -= seen;

            Assert.False(lost);
        }
    }
}
