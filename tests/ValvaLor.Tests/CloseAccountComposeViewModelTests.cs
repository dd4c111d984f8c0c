using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using Mvx;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Core.ViewModels.Support;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using Xunit;
using Recorder = ValvaLor.Tests.MoneyViewModelTests.Recorder;

namespace ValvaLor.Tests
{
    [Collection("IoC")]
    public class CloseAccountComposeViewModelTests
    {
        /// <summary>A Recorder that answers the methods named in Given with their value (in a task for tasks).</summary>
        public class Answers : Recorder
        {
            public static readonly Dictionary<string, object> Given = new Dictionary<string, object>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                var result = base.Invoke(method, args);
                if (!Given.TryGetValue(method.Name, out var given)) return result;
                return result is Task ? typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(method.ReturnType.GenericTypeArguments[0]).Invoke(null, new[] { given }) : given;
            }
        }

        private static void Fake<T>() where T : class => IoCProvider.RegisterSingleton<T>(DispatchProxy.Create<T, Answers>());

        public CloseAccountComposeViewModelTests()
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
            Answers.Given.Clear();
            Answers.Given["GetText"] = "{0}";
        }

        // Closing an account whose balance transfer fails shows the error and hides the loading.
        [Fact]
        public async Task CloseAccountTransferFailedHidesTheLoading()
        {
            Answers.Given[nameof(IAccountModel.GetAccounts)] = new AccountsResponse { StatusCode = HttpStatusCode.OK, CheckingAccounts = new[] { new Account { Id = 100, Type = AccountType.Primary } } };
            Answers.Given[nameof(IAccountModel.AddInternalTransfer)] = new ResponseBase { StatusCode = HttpStatusCode.BadRequest };
            var warning = new CloseAccountWarningViewModel(null, DispatchProxy.Create<IAccountModel, Answers>(), DispatchProxy.Create<IDialogs, Answers>(), new SchedulingInfo());
            warning.Prepare(new Account { Id = 500 });
            await warning.Initialize();

            await warning.ConfirmCommand.ExecuteAsync();

            Assert.Contains(Recorder.Calls, c => c.Name == nameof(ILogService.ShowError));
            Assert.Equal(nameof(IDialogs.HideLoading), Recorder.Calls.Last(c => c.Name.EndsWith("Loading")).Name);
        }

        // After the accounts request failed, the topic and account pickers open nothing instead of throwing.
        [Fact]
        public async Task ComposeAfterAccountsFailedPicksNothing()
        {
            Answers.Given[nameof(IAccountModel.GetAccounts)] = new AccountsResponse { StatusCode = HttpStatusCode.BadRequest };
            var compose = new ComposeMessageViewModel(DispatchProxy.Create<IRightNowModel, Answers>(), DispatchProxy.Create<IDialogs, Answers>(), DispatchProxy.Create<IAccountModel, Answers>());
            await compose.Initialize();

            await compose.SelectCategoryCommand.ExecuteAsync();
            await compose.SelectAccountCommand.ExecuteAsync();

            Assert.DoesNotContain(Recorder.Calls, c => c.Name == nameof(IMvxNavigationService.Navigate));
        }
    }
}
