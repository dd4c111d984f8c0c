/*
 * Carries a card id, mailing address, an IsTrusted flag and the CardReplaceType used when
 * confirming a mailing.
 */
using ValvaLor.Api.Enums;

namespace ValvaLor.Core.Models.Cards
{
    public class ConfirmMailingModel
    {
        public long CardId { get; set; }
        public string MailingAddress { get; set; }
        public bool IsTrusted { get; set; }
        
        public CardReplaceType ReplaceType { get; set; }
    }
}
