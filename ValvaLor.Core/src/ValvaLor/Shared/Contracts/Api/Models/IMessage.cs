/*
 * Declares the support message fields the screens read: case number, title, opening date, open and
 * read flags, category, status, and its comment list.
 */
using System.Collections.Generic;
using System;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Support;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What Message holds, as the screens read it.
    /// </summary>
    public interface IMessage
    {
        string CaseNumber { get; set; }
        string Title { get; set; }
        DateTime Opened { get; set; }
        bool IsClosed { get; set; }
        bool IsRead { get; set; }
        /// <summary>
        /// A settable IList, so readers may find the list replaced or changed in place.
        /// </summary>
        IList<IComment> Comments { get; set; }
        string Category { get; set; }
        string Status { get; set; }
    }
}
