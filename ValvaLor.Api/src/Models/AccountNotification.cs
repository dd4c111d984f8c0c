/*
 * Describes one account notification by id, type, name and title, plus interpolation text and a
 * list of string parameters.
 */
using System.Collections.Generic;
using ValvaLor.Api.Enums;

namespace ValvaLor.Api.Models
{
    public class AccountNotification
    {
        public int Id { get; set; }

        public AccountNotificationType Type { get; set; }

        public string Name { get; set; }

        public string AlertTitle { get; set; }

        public string InterpolationText { get; set; }

        public List<string> Parameter { get; set; }
    }
}
