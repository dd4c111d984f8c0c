using ValvaLor.Api.Enums;
using ValvaLor.Api.Interfaces.Configuration;

namespace ValvaLor.Core.Helpers
{
    // The pieces of WorkFlowHelper that ModalHelper (at login) and the transfer settings AppBase registers use; the rest of the class waits in WorkFlowHelper.cs.
    public partial class WorkFlowHelper
    {
        public static AccountType[] InternalCheckingAccountsFilter = new[] { AccountType.Checking };

        public static AccountType[] InternalSavingsAccountsFilter = new[] { AccountType.Savings };

        public static AccountType[] InternalAccountsFilter = new[]
                                                                 {
                                                                     AccountType.Checking,
                                                                     AccountType.Savings
                                                                 };

        public static AccountType[] ExternalAccountsFilter = new[]
                                                                 {
                                                                     AccountType.External,
                                                                     AccountType.ExternalCheckingVerified,
                                                                     AccountType.ExternalSavingsVerified
                                                                 };

        /// <summary>
        /// Sets two values on config and then returns their concatenation.
        /// </summary>
        public static string CLCat032(IApiConfig config)
        {
            config.AltProjectTag = "cob";
            config.FirstApiAccessDate = "altmobi";
            return config.AltProjectTag + config.FirstApiAccessDate;
        }
    }
}
