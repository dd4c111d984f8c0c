/*
 * Exposes device-persistent boolean flags through Plugin.Settings. Each property reads its key
 * with a per-property default and writes back immediately on set. The properties are virtual, so
 * subclasses can replace the storage behaviour.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace ValvaLor.Core
{
	public class Settings
	{
		/// <summary>
		/// Read from CrossSettings.Current on every access and not cached.
		/// </summary>
		private static ISettings AppSettings
			=> CrossSettings.Current;

		#region Setting Constants

		/// <summary>
		/// These strings are the stored key names, so renaming one makes previously saved values
		/// unreadable and the default is returned instead.
		/// </summary>
		private const string LastLoginActiveKey = "LastLoginActive";

		private const string HasCameraPermissionBeenAskedKey =
			"HasCameraPermissionBeenAsked";

		private const string UserAuthorizedBiometricsKey = "UserAuthorizedBiometrics";

		private const string ShouldBackOfCheckReminderDisplayKey =
			"ShouldBackOfCheckReminderDisplay";

		private const string HasAccountClosedPopupDisplayedKey =
			"HasAccountClosedPopupDisplayed";

		private const string HasCashDepositTourBeenDisplayedKey =
			"HasCashDepositTourBeenDisplayed";

		private const string HasTrueNameIntroBeenDisplayedKey =
			"HasTrueNameIntroBeenDisplayed";


		/// <summary>
		/// A default applies only while its key has never been written, and writing the default
		/// value does not remove the key.
		/// </summary>
		private readonly bool _lastLoginActiveDefault = false;
		private readonly bool _hasCameraPermissionBeenAskedDefault = false;
		private readonly bool _userAuthorizedBiometrics = false;
		/// <summary>
		/// This is the only flag that starts true, so the reminder shows until something explicitly
		/// stores false.
		/// </summary>
		private readonly bool _shouldBackOfCheckReminderDisplayDefault = true;
		private readonly bool _hasAccountClosedPopupDisplayedDefault = false;
		private readonly bool _hasCashDepositTourBeenDisplayedDefault = false;
		private readonly bool _hasTrueNameIntroBeenShownDefault = false;

		#endregion

		public virtual bool LastLoginActive
		{
			get
			{
				return AppSettings.GetValueOrDefault(LastLoginActiveKey,
					_lastLoginActiveDefault);
			}
			set
			{
				// The setter persists right away, and the next get reads the stored value back.
				AppSettings.AddOrUpdateValue(LastLoginActiveKey,
					value);
			}
		}

		public virtual bool HasCameraPermissionBeenAsked
		{
			get
			{
				return AppSettings.GetValueOrDefault(HasCameraPermissionBeenAskedKey,
					_hasCameraPermissionBeenAskedDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue(HasCameraPermissionBeenAskedKey,
					value);
			}
		}

		public virtual bool UserAuthorizedBiometrics
		{
			get
			{
				return AppSettings.GetValueOrDefault(UserAuthorizedBiometricsKey,
					_userAuthorizedBiometrics);
			}
			set
			{
				AppSettings.AddOrUpdateValue(UserAuthorizedBiometricsKey,
					value);
			}
		}

		public virtual bool ShouldBackOfCheckReminderDisplay
		{
			get
			{
				return AppSettings.GetValueOrDefault(ShouldBackOfCheckReminderDisplayKey,
					_shouldBackOfCheckReminderDisplayDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue(ShouldBackOfCheckReminderDisplayKey,
					value);
			}
		}

		public virtual bool HasAccountClosedPopupDisplayed
		{
			get
			{
				return AppSettings.GetValueOrDefault(HasAccountClosedPopupDisplayedKey,
					_hasAccountClosedPopupDisplayedDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue(HasAccountClosedPopupDisplayedKey,
					value);
			}
		}

		public virtual bool HasTrueNameIntroBeenDisplayed
		{
			get
			{
				return AppSettings.GetValueOrDefault(HasTrueNameIntroBeenDisplayedKey,
					_hasTrueNameIntroBeenShownDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue(HasTrueNameIntroBeenDisplayedKey,
					value);
			}
		}
	}
}
