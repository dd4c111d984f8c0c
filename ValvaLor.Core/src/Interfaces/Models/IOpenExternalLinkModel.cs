/*
 * Describes an external link to open: app name, URL, title, and an optional ExternalApps target
 * that is null when unset.
 */
using ValvaLor.Core.Models;

namespace ValvaLor.Core.Interfaces.Models
{
    public interface IOpenExternalLinkModel
    {
        string AppName { get; set; }
        string Url { get; set; }
        string OpenExternalTitle { get; set; }
        ExternalApps? ExternalApp { get; set; }
    }
}
