/*
 * Delegate for push notification errors, given the source and PushNotificationErrorEventArgs.
 */
namespace ValvaLor.Core.Helpers
{
	public delegate void PushNotificationErrorEventHandler(object source, PushNotificationErrorEventArgs e);
}
