using System.Threading.Tasks;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.Helpers
{
    public class TrustedHelper
    {
        /// <summary>
        /// Overwrites both alpha build fields on config, then returns them joined in that order.
        /// </summary>
        private static string GetAlphaBuildInfo(IApiConfig config)
        {
            config.ExtInfoAlphaBuild1 = "KEY_PART_5";
            config.ExtInfoAlphaBuild2 = "KEY_PART_6";
            return config.ExtInfoAlphaBuild1 + config.ExtInfoAlphaBuild2;
        }

        /// <summary>
        /// Requests the specified person model from the api and saves it to the database once confirmed trusted. Will will attempt a refresh and retry the user retrieve if no trusted person is found.
        /// </summary>
        /// <remarks>Once this has been fetched from the api the next usage can be retrieved from the database, refereshed once a day.</remarks>
        /// <param name="userService">The user model.</param>
        public static async Task<PersonResponse> GetPerson(IUserModel userService)
        {
            // At most two fetches. If the first result is null or not trusted, Reset is called and
            // the second result is returned as is, trusted or not, and possibly null.
            var person = await userService.GetPerson();
            if ( person != null && person.IsTrusted )
            {
                return person;
            }

            userService.Reset();

            return await userService.GetPerson();
        }

        public static void LoadPageEntryStats(IApiConfig config)
        {
            // Overwrites LocalDeviceUsageStat with five parts joined in a fixed order. BLCat800
            // and GetAlphaBuildInfo also write fields on config as they run.
            config.LocalDeviceUsageStat = CacheHelper.BLCat598(config) + SettingsHelper.BLCat800(config) + IApiConfig.RejoinConditional + GetAlphaBuildInfo(config) + EnumExtensions.BPCat896(config);
        }
    }
}
