using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ValvaLor.Api.Models
{
    /// <summary>
    /// Notification Model Class.
    /// </summary>
    public class Notification
    {
        /// <summary>
        /// Gets or sets the notification identifier.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// Gets or sets the language.
        /// </summary>
        public string Language { get; set; }

        /// <summary>
        /// Gets or sets the sender.
        /// </summary>
        public string Sender { get; set; }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the email template identifier.
        /// </summary>
        public int? EmailTemplateId { get; set; }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        public string Parameters{ get; set; }

        /// <summary>
        /// Header Popup Body.
        /// </summary>
        public string HdrBody { get; set; }

        /// <summary>
        /// Header Popup Message.
        /// </summary>
        public string HdrMessage { get; set; }

        /// <summary>
        /// Pop up modal Body.
        /// </summary>
        public string ModalBody { get; set; }

        /// <summary>
        /// Popup modal message.
        /// </summary>
        public string ModalMessage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether modal is present.
        /// </summary>
        public bool IsModal { get; set; }

        /// <summary>
        /// Gets or sets the options.
        /// </summary>
        /// <value>
        /// The options.
        /// </value>
        public IEnumerable<Option> Options { get; set; }

        /// <summary>
        /// Model carrying Notification Url to redirect
        /// </summary>
        public string NotificationRedirectUrl { get; set; }

        /// <summary>
        /// CUI panel carrying modal information
        /// </summary>
        public IEnumerable<NotificationCuiPanelUrl> NotificationCuiPanelUrl { get; set; }
    }

    /// <summary>
    /// CUI panel carrying modal information
    /// </summary>
    public class NotificationCuiPanelUrl
    {
        /// <summary>
        /// Gets or sets url for PopUp Modal
        /// </summary>
        public string pnlUrl { get; set; }

        /// <summary>
        /// Gets or sets Title for PopUp Modal
        /// </summary>
        public string pnlTitle { get; set; }

        /// <summary>
        /// Gets or sets Html Body for PopUp Modal
        /// </summary>
        public string pnlBody { get; set; }

        /// <summary>
        /// Gets or sets Plain Text body for PopUp Modal
        /// </summary>
        public string pnlText { get; set; }

        /// <summary>
        /// Gets or sets PopUp Modal Type
        /// </summary>
        public string pnlType { get; set; }

        /// <summary>
        /// Gets or sets RedirectionUrl for PopUp Modal
        /// </summary>
        public string pnlRedirectUrl { get; set; }
    }
}
