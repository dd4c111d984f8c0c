/*
 * Delegate for push notification responses, given the source and
 * PushNotificationResponseEventArgs.
 */
namespace ValvaLor.Core.Helpers
{
	public delegate void PushNotificationResponseEventHandler(object source, PushNotificationResponseEventArgs e);
}
