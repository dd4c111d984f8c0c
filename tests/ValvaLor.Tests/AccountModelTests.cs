/*
 * Checks the account model against the mock's default scenario: with closed accounts left out, it
 * gives the first checking account its name and 3,200 available, the savings account 3,500, and no
 * closed savings account.
 */
using System.Linq;
using System.Threading.Tasks;
using Mvx;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Core.Mocks;
using ValvaLor.Core.ModelLayer;
using Xunit;
using static ValvaLor.Tests.MoneyViewModelTests;

namespace ValvaLor.Tests
{
    /// <summary>
    /// xUnit runs no two tests of the same collection at once, which matters because IoCProvider is
    /// static and is reset here.
    /// </summary>
    [Collection("IoC")]
    public class AccountModelTests
    {
        [Fact]
        public async Task ModelLayerGivesTheDefaultScenarioAccountsAndBalances()
        {
            IoCProvider.Init(new System.Collections.Generic.Dictionary<System.Type, IoCProvider.Container>());
            ScenarioMock.DefaultScenario();
            var model = new AccountModel(IoCProvider.Resolve<IAccountService>(), null, Proxy<ValvaLor.Core.Interfaces.Services.ILogService>(),
                new ValvaLor.Config(), Proxy<MvvmCross.Logging.IMvxLog>(), Proxy<MvvmCross.Navigation.IMvxNavigationService>());

            var accounts = await model.GetAccounts(allowClosed: false);

            var checking = accounts.CheckingAccounts.First();
            Assert.Equal(("TalvoZo MONEY Checking", 3200m), (checking.Name, checking.AvailableBalance));
            Assert.Equal(3500m, accounts.SavingsAccounts.Single(a => a.Name == "Savings").AvailableBalance);
            Assert.DoesNotContain(accounts.SavingsAccounts, a => a.Name == "Closed Savings");
        }

        /// <summary>
        /// DispatchProxy creates an object implementing T whose every call goes to Recorder's
        /// Invoke.
        /// </summary>
        private static T Proxy<T>() where T : class => System.Reflection.DispatchProxy.Create<T, Recorder>();
    }
}
