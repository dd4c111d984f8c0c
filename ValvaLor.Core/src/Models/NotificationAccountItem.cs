/*
 * An AccountGroupItem extended with notification state: a per-account enable flag that defaults to
 * true, a CCEAccount, and long and short status text.
 */
using ValvaLor.Api.Models;

namespace ValvaLor.Core.Models
{
    public class NotificationAccountItem : AccountGroupItem
    {
        public NotificationAccountItem()
        {
        }

        public NotificationAccountItem(AccountGroupItem item) : base(item) { }

        public bool NotificationsEnabledForAccount { get; set; } = true;

        public CCEAccount CceAccount { get; set; }
        public string LongStatus { get; set; }
        public string ShortStatus { get; set; }
    }
}
