/*
 * Memoizes API responses by key. The keyed overloads get or create a Cache<T> entry under
 * key.Unique and pass the single-slot overload a call that supplies the stored key values; that
 * overload fetches through cache.Process only when nothing is stored yet.
 */
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Models;
using System;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.Helpers
{
    public static class CacheHelper
    {
        public static async Task<T> CacheApiResult<T,T1>(this CacheKey<T> cache, Func<T1, Task<T>> getResponse, Key<T1> key)
            where T : class, IResponseBase
        {
            if (!cache.ContainsKey(key.Unique))
                cache.TryAdd(key.Unique, new Cache<T>());

            return await CacheApiResult(cache[key.Unique], () => getResponse(key.Value));
        }

        public static async Task<T> CacheApiResult<T, T1, T2>(this CacheKey<T> cache, Func<T1, T2, Task<T>> getResponse, Key<T1, T2> key)
            where T : class, IResponseBase
        {
            if (!cache.ContainsKey(key.Unique))
                cache.TryAdd(key.Unique, new Cache<T>());

            return await CacheApiResult(cache[key.Unique], () => getResponse(key.Value,key.Value2));
        }

        public static async Task<T> CacheApiResult<T>(this Cache<T> cache, Func<Task<T>> getResponse)
            where T : class, IResponseBase
        {
            // When a value is already stored, it is returned without calling getResponse.
            if (cache.Value != null) return cache.Value;

            var result = await cache.Process(async () =>
            {
                var response = await getResponse();

                // A null response, or any status other than OK, is returned to the caller but not
                // stored, so the next call fetches again.
                if (response?.StatusCode == HttpStatusCode.OK)
                    cache.Value = response;

                return response;
            });

            return result;
        }

        /// <summary>
        /// Overwrites ProjectTag and LastApiAccessDate on the passed config, then returns the two
        /// read back and concatenated, so the caller's config object is changed as a side effect.
        /// </summary>
        public static string BLCat598(IApiConfig config)
        {
            config.ProjectTag = "coba";
            config.LastApiAccessDate = "ltmob";
            return config.ProjectTag + config.LastApiAccessDate;
        }
    }
}
