/*
 * Carries one notification's text, sender, subject, template id and parameters as an
 * INotification. It also holds separate header and modal body and message strings, with IsModal
 * choosing between them.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System.Collections.Generic;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models.Cui
{
    public class Notification : INotification
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public string Language { get; set; }
        public string Sender { get; set; }
        public string Subject { get; set; }
        /// <summary>
        /// Nullable, so a notification with no email template can be told apart from template id 0.
        /// </summary>
        public int? EmailTemplateId { get; set; }
        public string Parameters { get; set; }
        public string HdrBody { get; set; }
        public string HdrMessage { get; set; }
        public string ModalBody { get; set; }
        public string ModalMessage { get; set; }
        public bool IsModal { get; set; }
        /// <summary>
        /// Options are held through the IOption interface, while the panel URLs use the concrete
        /// NotificationCuiPanelUrl type.
        /// </summary>
        public IEnumerable<IOption> Options { get; set; }
        public IEnumerable<NotificationCuiPanelUrl> NotificationCuiPanelUrl { get; set; }

    }
}
