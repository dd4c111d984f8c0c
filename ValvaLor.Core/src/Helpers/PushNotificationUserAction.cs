/*
 * Describes one action a user can take: its id, title, action type and icon, all set once; Type
 * defaults to Default and Icon to an empty string.
 */
namespace ValvaLor.Core.Helpers
{
    public class PushNotificationUserAction
    {
        public string Id { get; }
        public string Title { get; }
        public PushNotificationActionType Type { get; }
        public string Icon { get; }

        public PushNotificationUserAction(string id, string title, PushNotificationActionType type = PushNotificationActionType.Default, string icon = "")
        {
            Id = id;
            Title = title;
            Type = type;
            Icon = icon;
        }
    }
}
