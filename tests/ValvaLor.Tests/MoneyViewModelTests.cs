/*
 * Tests view models on their own, without the launcher. Each test resets the IoC container and
 * fills it with DispatchProxy fakes of the services. It seeds answers for the calls it needs, by
 * method name, and builds a view model with fakes or nulls as its constructor arguments. It then
 * runs a command or lifecycle step and reads the shared list of recorded calls to see what was
 * navigated to, shown or hidden. Calls and Given are static and shared by every fake, so the
 * constructor clears both before each test.
 */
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
using ValvaLor.Core.ViewModels.Money.Money2Money;
using ValvaLor.Core.ViewModels.Support;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using Xunit;

namespace ValvaLor.Tests
{
    /// <summary>
    /// Tests in the same xUnit collection do not run in parallel, which matters because they all
    /// share one container and one static call list.
    /// </summary>
    [Collection("IoC")]
    public class MoneyViewModelTests
    {
        /// <summary>
        /// Stands for the services a view model resolves: each call answers its return type's
        /// default (a finished task for tasks) and is kept, so the navigation can be read back.
        /// </summary>
        public class Recorder : DispatchProxy
        {
            /// <summary>
            /// The calls are kept in arrival order, so Last(...) finds the latest matching call.
            /// The list is shared by every proxy created here.
            /// </summary>
            public static readonly List<(string Name, object[] Args)> Calls = new List<(string, object[])>();

            /// <summary>
            /// The default answer depends on the return type. A Task gets a completed task. A
            /// Task&lt;T&gt; gets a finished task holding T's default, for example false for
            /// Task&lt;bool&gt;. Value types get their default, and reference types and void get
            /// null.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls.Add((method.Name, args));
                var type = method.ReturnType;
                if (type == typeof(Task)) return Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                {
                    var result = type.GenericTypeArguments[0];
                    // FromResult is generic and T is only known at run time, so the method is
                    // bound to it by reflection before it is invoked.
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result)
                        .Invoke(null, new[] { result.IsValueType ? Activator.CreateInstance(result) : null });
                }
                return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            }
        }

        /// <summary>
        /// A Recorder that answers the methods named in Given with their value (in a task for tasks),
        /// or throws it when it is an exception.
        /// </summary>
        public class Answers : Recorder
        {
            /// <summary>
            /// Answers are keyed by method name only, so same-named methods on different
            /// interfaces, or overloads, all get the same answer. An example is GetAccounts.
            /// </summary>
            public static readonly Dictionary<string, object> Given = new Dictionary<string, object>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                // The base call runs first so that the call is recorded even when it is then
                // answered or thrown.
                var result = base.Invoke(method, args);
                if (!Given.TryGetValue(method.Name, out var given)) return result;
                // The exception is thrown from the proxy call itself, not returned as a faulted
                // task.
                if (given is Exception failure) throw failure;
                // For Task<T> methods, the given value is wrapped as T. The given value must be
                // assignable to T, or reflection's Invoke throws.
                return result is Task ? typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(method.ReturnType.GenericTypeArguments[0]).Invoke(null, new[] { given }) : given;
            }
        }

        /// <summary>
        /// Each call makes a new proxy, but every proxy records into, and answers from, the same
        /// static state.
        /// </summary>
        private static T Fake<T>() where T : class => DispatchProxy.Create<T, Answers>();

        /// <summary>
        /// Registered as a singleton so that a view model resolving T from the container gets this
        /// fake.
        /// </summary>
        private static void Register<T>() where T : class => IoCProvider.RegisterSingleton<T>(Fake<T>());

        public MoneyViewModelTests()
        {
            // Starting from an empty dictionary drops whatever registrations earlier tests left
            // behind.
            IoCProvider.Init(new Dictionary<Type, IoCProvider.Container>());
            Register<IMvxTextProvider>();
            Register<ILogService>();
            Register<IDeviceInfo>();
            Register<IDeviceStore>();
            Register<IMvxNavigationService>();
            Register<IAuthenticationStateManager>();
            Register<IA11yService>();
            // Registering invokes no service methods, so clearing afterwards still starts each
            // test with nothing recorded and nothing given.
            Recorder.Calls.Clear();
            Answers.Given.Clear();
        }

        [Fact]
        public async Task FriendNoteIsCutAtItsLimitAndMustHoldText()
        {
            var note = new AddNoteViewModel();

            // A note of only spaces counts as holding no text.
            note.Note = "   ";
            Assert.False(note.IsValid);

            // The note is set ten characters over the limit, and reading it back gives exactly
            // MaxCharacters.
            note.Note = new string('a', AddNoteViewModel.MaxCharacters + 10);
            Assert.Equal(AddNoteViewModel.MaxCharacters, note.Note.Length);
            Assert.True(note.IsValid);

            await note.ContinueCommand.ExecuteAsync();
            // The note text is passed back as the first argument of Close.
            Assert.Contains(Recorder.Calls, c => c.Name == nameof(IMvxNavigationService.Close) && Equals(c.Args[0], note.Note));
        }

        // Opening a savings account that the server did not open (no response here) shows the error, not the congratulations.
        [Fact]
        public async Task SavingsAccountNotOpenedShowsTheError()
        {
            // With nothing given, the account model's call answers null, which leads to the error
            // path.
            var agreement = new ValvaLor.Core.ViewModels.Savings.SavingsAgreementViewModel(null, Fake<IAccountModel>());

            await agreement.OpenAccountCommand.ExecuteAsync();

            Assert.Contains(Recorder.Calls, c => c.Name == nameof(ILogService.ShowError));
            Assert.DoesNotContain(Recorder.Calls, c => c.Name == nameof(IMvxNavigationService.Navigate));
        }

        // Notices of two types are listed once each, under one notices group.
        [Fact]
        public void NoticesOfTwoTypesAreListedOnce()
        {
            // The two notices differ in Type. Only the second sets it, to Manual.
            Answers.Given[nameof(IDocumentModel.GetStatementsAndDocuments)] = new StatementsDocumentsResponse
            {
                Notices = new List<Notice>
                {
                    new() { NoticeId = 1, Name = "Rate change", HasBeenViewed = true },
                    new() { NoticeId = 2, Name = "Fee change", HasBeenViewed = true, Type = StaticDocumentType.Manual },
                }
            };
            var documents = new ValvaLor.Core.ViewModels.Transactions.DocumentsViewModel(null, Fake<IDocumentModel>(), null);
            documents.SelectedAccount = new ValvaLor.Core.Models.Transactions.StatementAccountModel { Id = 1 };

            documents.ViewAppearing();

            // Flattening all groups must give ids 1 then 2, each once.
            Assert.Equal(new long?[] { 1, 2 }, documents.DocumentList.SelectMany(g => g).Select(d => d.Id));
        }

        // A scheduled transfer the server returns without its next date is read as not recurring.
        [Fact]
        public void ScheduledTransferWithoutNextDateIsNotRecurring()
        {
            var transfer = new Transfer { NextTransferDate = null };

            // The text lookup returns its key, so TransactionType can be compared with the
            // resource key itself.
            var data = new WorkFlowHelper().GetTransferMetaData(transfer, null, null, true, (file, key) => key);

            Assert.Equal("TransactionStatusTransfer", data.TransactionType);
        }

        // Closing an account whose balance transfer fails shows the error and hides the loading.
        [Fact]
        public async Task CloseAccountTransferFailedHidesTheLoading()
        {
            // Every text lookup answers the same format string instead of null.
            Answers.Given[nameof(IMvxTextProvider.GetText)] = "{0}";
            // The accounts list holds one primary checking account, with id 100, beside the
            // account being closed, which has id 500.
            Answers.Given[nameof(IAccountModel.GetAccounts)] = new AccountsResponse { StatusCode = HttpStatusCode.OK, CheckingAccounts = new[] { new Account { Id = 100, Type = AccountType.Primary } } };
            Answers.Given[nameof(IAccountModel.AddInternalTransfer)] = new ResponseBase { StatusCode = HttpStatusCode.BadRequest };
            var warning = new CloseAccountWarningViewModel(null, Fake<IAccountModel>(), Fake<IDialogs>(), new SchedulingInfo());
            warning.Prepare(new Account { Id = 500 });
            await warning.Initialize();

            await warning.ConfirmCommand.ExecuteAsync();

            Assert.Contains(Recorder.Calls, c => c.Name == nameof(ILogService.ShowError));
            // Only calls ending in "Loading" are looked at. A ShowLoading with no later
            // HideLoading makes this fail.
            Assert.Equal(nameof(IDialogs.HideLoading), Recorder.Calls.Last(c => c.Name.EndsWith("Loading")).Name);
        }

        // After the accounts request failed, the support composer's topic and account pickers open nothing instead of throwing.
        [Fact]
        public async Task ComposeAfterAccountsFailedPicksNothing()
        {
            // The response carries a failure status and no account lists.
            Answers.Given[nameof(IAccountModel.GetAccounts)] = new AccountsResponse { StatusCode = HttpStatusCode.BadRequest };
            var compose = new ComposeMessageViewModel(Fake<IRightNowModel>(), Fake<IDialogs>(), Fake<IAccountModel>());
            await compose.Initialize();

            await compose.SelectCategoryCommand.ExecuteAsync();
            await compose.SelectAccountCommand.ExecuteAsync();

            Assert.DoesNotContain(Recorder.Calls, c => c.Name == nameof(IMvxNavigationService.Navigate));
        }

        /// <summary>
        /// Only the account model and the dialogs are faked. The other fifteen constructor
        /// arguments are null.
        /// </summary>
        private static DashboardViewModel Dashboard() =>
            new DashboardViewModel(Fake<IAccountModel>(), null, Fake<IDialogs>(), null, null, null, null, null, null,
                null, null, null, null, null, null, null, null);

        // The dashboard's account more, when the accounts refresh fails (no response here), shows the error and hides the loading.
        [Fact]
        public async Task AccountMoreRefreshFailedHidesTheLoading()
        {
            // With no answer given, GetAccounts returns null, so the refresh has no response to
            // read.
            await Dashboard().AccountMoreCommand.ExecuteAsync(100);

            Assert.Contains(Recorder.Calls, c => c.Name == nameof(ILogService.ShowError));
            Assert.Equal(nameof(IDialogs.HideLoading), Recorder.Calls.Last(c => c.Name.EndsWith("Loading")).Name);
        }

        // The dashboard's refresh on the tab's return, when its account load throws, hands the exception on
        // (HandleException) instead of leaving it unobserved.
        [Fact]
        public async Task TabRefreshThatThrowsIsNotLeftUnobserved()
        {
            var failure = new InvalidOperationException("accounts call failed");
            // The accounts call throws synchronously whenever it is made, including during
            // Initialize.
            Answers.Given[nameof(IAccountModel.GetAccounts)] = failure;
            var lost = false;
            // The flag is set only when this exact exception appears among the flattened inner
            // exceptions, so unobserved failures from other tests are ignored.
            EventHandler<UnobservedTaskExceptionEventArgs> seen = (s, e) => lost |= e.Exception.Flatten().InnerExceptions.Contains(failure);
            TaskScheduler.UnobservedTaskException += seen;
            var dashboard = Dashboard();
            await dashboard.Initialize();
            // The first load is awaited so that only the refresh started by TabAppeared is under
            // test.
            await dashboard.IsLoadedTask;

            await dashboard.TabAppeared();
            // An unobserved exception is raised only when its faulted task is finalized. So the
            // loop collects and waits for finalizers up to 20 times, 100 ms apart, about two
            // seconds, and stops early once the exception is seen.
            for (var i = 0; i < 20 && !lost; i++)
            {
                await Task.Delay(100);
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // The event is process-wide, so the handler is removed before asserting.
            TaskScheduler.UnobservedTaskException -= seen;

            Assert.False(lost);
        }
    }
}
