using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Core.Mocks.Api.Services;
using MvvmCross;

namespace ValvaLor.Core.Mocks
{
    /// <summary>
    /// Scenario setup that swaps in mock services through the IoC container.
    /// </summary>
    public class ScenarioMock
    {
        /// <summary>
        /// Replaces any registered IAccountService with the default mock scenario.
        /// </summary>
        public static void DefaultScenario()
        {
            // Example to change the behaviour of the Account service:
            Mvx.IoCProvider.RegisterSingleton<IAccountService>(new AccountServiceMock(AccountServiceMock.Scenario.Default));
        }
    }
}
