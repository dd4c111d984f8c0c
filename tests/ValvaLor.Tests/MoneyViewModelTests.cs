using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Mvx;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Storage;
using Xunit;

namespace ValvaLor.Tests
{
    [Collection("IoC")]
    public class MoneyViewModelTests
    {
        /// <summary>
        /// Stands for the services a view model resolves: each call answers its return type's
        /// default (a finished task for tasks) and is kept, so the navigation can be read back.
        /// </summary>
        public class Recorder : DispatchProxy
        {
            public static readonly List<(string Name, object[] Args)> Calls = new List<(string, object[])>();

            protected override object Invoke(MethodInfo method, object[] args)
            {
                Calls.Add((method.Name, args));
                var type = method.ReturnType;
                if (type == typeof(Task)) return Task.CompletedTask;
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                {
                    var result = type.GenericTypeArguments[0];
                    return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result)
                        .Invoke(null, new[] { result.IsValueType ? Activator.CreateInstance(result) : null });
                }
                return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
            }
        }

        private static void Fake<T>() where T : class => IoCProvider.RegisterSingleton<T>(DispatchProxy.Create<T, Recorder>());

        public MoneyViewModelTests()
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

        [Fact]
        public async Task FriendNoteIsCutAtItsLimitAndMustHoldText()
        {
            var note = new AddNoteViewModel();

            note.Note = "   ";
            Assert.False(note.IsValid);

            note.Note = new string('a', AddNoteViewModel.MaxCharacters + 10);
            Assert.Equal(AddNoteViewModel.MaxCharacters, note.Note.Length);
            Assert.True(note.IsValid);

            await note.ContinueCommand.ExecuteAsync();
            Assert.Contains(Recorder.Calls, c => c.Name == nameof(IMvxNavigationService.Close) && Equals(c.Args[0], note.Note));
        }

        // Opening a savings account that the server did not open (no response here) shows the error, not the congratulations.
        [Fact]
        public async Task SavingsAccountNotOpenedShowsTheError()
        {
            Fake<ValvaLor.Core.Interfaces.ModelLayer.IAccountModel>();
            var agreement = new ValvaLor.Core.ViewModels.Savings.SavingsAgreementViewModel(null, IoCProvider.Resolve<ValvaLor.Core.Interfaces.ModelLayer.IAccountModel>());

            await agreement.OpenAccountCommand.ExecuteAsync();

            Assert.Contains(Recorder.Calls, c => c.Name == nameof(ILogService.ShowError));
            Assert.DoesNotContain(Recorder.Calls, c => c.Name == nameof(IMvxNavigationService.Navigate));
        }

        // Answers every document model call with Response.
        public class Documents : DispatchProxy
        {
            public static ValvaLor.Api.Responses.StatementsDocumentsResponse Response;
            protected override object Invoke(MethodInfo method, object[] args) => Task.FromResult(Response);
        }

        // Notices of two types are listed once each, under one notices group.
        [Fact]
        public void NoticesOfTwoTypesAreListedOnce()
        {
            Documents.Response = new ValvaLor.Api.Responses.StatementsDocumentsResponse
            {
                Notices = new List<ValvaLor.Api.Models.Notice>
                {
                    new() { NoticeId = 1, Name = "Rate change", HasBeenViewed = true },
                    new() { NoticeId = 2, Name = "Fee change", HasBeenViewed = true, Type = ValvaLor.Api.Enums.StaticDocumentType.Manual },
                }
            };
            var documents = new ValvaLor.Core.ViewModels.Transactions.DocumentsViewModel(null, DispatchProxy.Create<ValvaLor.Core.Interfaces.ModelLayer.IDocumentModel, Documents>(), null);
            documents.SelectedAccount = new ValvaLor.Core.Models.Transactions.StatementAccountModel { Id = 1 };

            documents.ViewAppearing();

            Assert.Equal(new long?[] { 1, 2 }, documents.DocumentList.SelectMany(g => g).Select(d => d.Id));
        }

        // A scheduled transfer the server returns without its next date is read as not recurring.
        [Fact]
        public void ScheduledTransferWithoutNextDateIsNotRecurring()
        {
            var transfer = new ValvaLor.Api.Models.Transfer { NextTransferDate = null };

            var data = new ValvaLor.Core.Helpers.WorkFlowHelper().GetTransferMetaData(transfer, null, null, true, (file, key) => key);

            Assert.Equal("TransactionStatusTransfer", data.TransactionType);
        }
    }
}
