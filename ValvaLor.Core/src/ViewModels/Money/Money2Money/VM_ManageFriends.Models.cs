/*
 * Fixes the friends screen tab values: friends 0, pending invitations 1.
 */
namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public enum ManageFriendsTabs
    {
        FriendsTab = 0,
        PendingInvitationsTab = 1
    }
}
