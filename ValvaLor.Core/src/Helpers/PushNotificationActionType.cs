namespace ValvaLor.Core.Helpers
{
	/// <summary>
	/// Set on a notification action to choose how the app handles it when tapped.
	/// </summary>
	public enum PushNotificationActionType
	{
		/// <summary>
		/// The default.
		/// </summary>
		Default,
		/// <summary>
		/// Requires authentication/authorization prior to opening the application.
		/// </summary>
		AuthenticationRequired,
		/// <summary>
		/// Opens inside the application.
		/// </summary>
		Foreground,
		/// <summary>
		/// Deletes the message.
		/// </summary>
		Destructive
	}
}
