/*
 * Delegate for push notification data events, given the source and PushNotificationDataEventArgs.
 */
namespace ValvaLor.Core.Helpers
{
	public delegate void PushNotificationDataEventHandler(object source, PushNotificationDataEventArgs e);
}
