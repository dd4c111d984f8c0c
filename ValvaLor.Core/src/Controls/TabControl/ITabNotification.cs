/*
 * Lets a tab item raise NotificationUpdated with a number passed as a string.
 */
namespace ValvaLor.Core.Controls.TabControl
{
    public delegate void NotificationHandler(string number);
    public interface INotificationEnabled
    {
        event NotificationHandler NotificationUpdated;
    }
}
