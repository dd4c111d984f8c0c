namespace ValvaLor.Core.Helpers
{
	/// <summary>
	/// Custom categories carry buttons; Dismiss removes the notification.
	/// </summary>
	public enum PushNotificationCategoryType
	{
		/// <summary>
		/// The default.
		/// </summary>
		Default,
		/// <summary>
		/// Has buttons with Foreground/Destructive action.
		/// </summary>
		Custom,
		/// <summary>
		/// Destructive action.
		/// </summary>
		Dismiss
	}
}
