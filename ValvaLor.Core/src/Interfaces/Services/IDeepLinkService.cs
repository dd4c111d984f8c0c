/*
 * Declares a set of async handlers keyed by string, each taking a dictionary of string pairs;
 * handlers are added, removed, and run for a key with a query string.
 */
using ValvaLor.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ValvaLor.Core.Interfaces.Services
{
    public interface IDeepLinkService
    {
        void AddLinkResponse(string key, Func<Dictionary<string, string>, Task> responseAction);
        void RemoveLinkResponse(string key);
        Task ProcessLinkResponse(string key, string queryString);
        void AddDeepLinks();
    }
}
