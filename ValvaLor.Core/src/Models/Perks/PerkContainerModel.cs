/*
 * Fetches the current person's perk data once and hands the same response to every later caller.
 * An async lock makes concurrent first callers wait for a single service call instead of each
 * starting their own.
 */
using ValvaLor.Core.Interfaces.Models;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Interfaces.Services;
using System;
using System.Threading.Tasks;
using ValvaLor.Shared.Contracts.Helpers;

namespace ValvaLor.Core.Models.Perks
{
    public class PerkContainerModel : IPerkContainerModel {
        private readonly IPerkService _perkService;
        /// <summary>
        /// Stays null until a fetch returns a non-null response. It is never reset, so the first
        /// non-null result lives as long as the instance does.
        /// </summary>
        private PersonPerkResponse _response = null;
        private readonly AsyncLock _lock = new AsyncLock();

        public PerkContainerModel(IPerkService perkService) {
            this._perkService = perkService;
        }

        public async Task<PersonPerkResponse> Get()
        {
            using (await _lock.LockAsync())
            {
                // A null result from the service is not cached, so the next call asks again. If
                // the service throws, the exception leaves through the using block, which releases
                // the lock and leaves the cache null.
                if (_response == null)
                {
                    _response = await _perkService.GetCurrentPersonPerk();
                }
                return _response;
            }
        }
    }
}
