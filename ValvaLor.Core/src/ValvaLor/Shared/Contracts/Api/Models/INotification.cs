/*
 * Declares the notification fields the screens read. Its text sits in both header and modal forms,
 * and IsModal selects between them. Options and panel links come as sequences.
 */
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Core.Models.Cui;

namespace ValvaLor.Shared.Contracts.Api.Models
{
    /// <summary>
    /// What Notification holds, as the screens read it.
    /// </summary>
    public interface INotification
    {
        int Id { get; set; }
        string Text { get; set; }
        string Language { get; set; }
        string Sender { get; set; }
        string Subject { get; set; }
        /// <summary>
        /// Nullable, so a notification may carry no email template.
        /// </summary>
        int? EmailTemplateId { get; set; }
        string Parameters { get; set; }
        string HdrBody { get; set; }
        string HdrMessage { get; set; }
        string ModalBody { get; set; }
        string ModalMessage { get; set; }
        bool IsModal { get; set; }
        IEnumerable<IOption> Options { get; set; }
        IEnumerable<NotificationCuiPanelUrl> NotificationCuiPanelUrl { get; set; }
    }
}
