/*
 * Bundles a perk notification, its qualification response and a background image for the perk
 * activation overlay. It implements no interface.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;

namespace ValvaLor.Core.Models {
    public class OverlayPerkActivate {
        public INotification PerkNotification { get; set; }
        public PersonPerkQualificationResponse Response { get; set; }
        public byte[] BackgroundImage { get; set; }
    }
}
