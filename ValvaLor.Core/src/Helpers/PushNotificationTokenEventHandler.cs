/*
 * Delegate for push notification token events, given the source and
 * PushNotificationTokenEventArgs.
 */
namespace ValvaLor.Core.Helpers
{
	public delegate void PushNotificationTokenEventHandler(object source, PushNotificationTokenEventArgs e);
}
