using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Support;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What Comment holds, as the screens read it.
    /// </summary>
    public interface IComment
    {
        long Id { get; set; }
        string Message { get; set; }
        string SentBy { get; set; }
        DateTime Sent { get; set; }
        string Status { get; set; }
        string Title { get; set; }
        bool IsExternal { get; set; }
    }
}
