/*
 * Kinds of push notification errors: unknown, permission denied, registration or unregistration
 * failure.
 */
namespace ValvaLor.Core.Helpers
{
	public enum PushNotificationErrorType
	{
		Unknown,
		PermissionDenied,
		RegistrationFailed,
		UnregistrationFailed
	}
}
