/*
 * Describes an external link to open: app name, address, title and an optional ExternalApps value
 * that stays null unless set.
 */
using ValvaLor.Core.Interfaces.Models;

namespace ValvaLor.Core.Models
{
    public class OpenExternalLinkModel : IOpenExternalLinkModel
    {
        private ExternalApps? _externalapp = null;

        public string AppName { get; set; }

        public string Url { get; set; }

        public string OpenExternalTitle { get; set; }
        public ExternalApps? ExternalApp
        {
            get => _externalapp;
            set => _externalapp = value;
        }
    }
}
