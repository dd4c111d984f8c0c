using ValvaLor.Api.Interfaces.Configuration;

namespace ValvaLor.Core.Helpers
{
    // The piece of WorkFlowHelper that ModalHelper calls at login; the rest of the class waits in WorkFlowHelper.cs.
    public partial class WorkFlowHelper
    {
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
