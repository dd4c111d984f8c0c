/*
 * Serves as the Xamarin.Forms application root: it starts App Center analytics and crash reporting
 * from configuration, and it locks an authenticated session when the app returns from the
 * background too late. Config and the login state machine are resolved lazily from the MvvmCross
 * IoC container the first time they are used. OnSleep records the UTC time. OnResume compares the
 * elapsed seconds with LockAfterSeconds and fires the Lock trigger only while the state is
 * Authenticated. A resume flagged as coming back from camera use clears that flag and skips the
 * check.
 */
using System;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.StateMachine;
using ValvaLor.Interfaces.Services;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AppFormsBase : Application {
		private ILoginStateMachine _loginState;

		/// <summary>
		/// Resolved on first access rather than in the constructor, so OnResume can reach it after
		/// the container is fully set up.
		/// </summary>
		private ILoginStateMachine LoginState
		{
			get
			{
				if (_loginState == null)
				{
					_loginState = Mvx.IoCProvider.Resolve<ILoginStateMachine>();
				}

				return _loginState;
			}
		}

		private Config _config;
		private Config Config
		{
			get
			{
				if (_config == null)
				{
					_config = Mvx.IoCProvider.Resolve<Config>();
				}

				return _config;
			}
		}

		public AppFormsBase () {
			// Touching Config here means the IoC container must already have Config registered
			// when the app object is constructed.
			InitializeAppCenter(Config);
			InitializeComponent ();
		}

		/// <summary>
		/// MaxValue stands until the first OnSleep, so a resume before any sleep gives a negative
		/// elapsed time and does not lock.
		/// </summary>
		private DateTime _backgroundTime = DateTime.MaxValue;

		protected override void OnSleep()
		{
			base.OnSleep();
			_backgroundTime = DateTime.UtcNow;
		}

		protected override void OnResume()
		{
			base.OnResume();

			var cameraService = Mvx.IoCProvider.Resolve<ICheckCameraService>();

			if (cameraService != null && cameraService.IsCameraInUse)
			{
				cameraService.IsCameraInUse = false;
				return;
			}

			// Example: sleep at 10:00:00 and resume at 10:05:00 gives 300 seconds, and with
			// LockAfterSeconds of 300 the >= comparison locks.
			var timeInBackground = DateTime.UtcNow.Subtract(_backgroundTime).TotalSeconds;

			if (timeInBackground >= Config.ValvaLor.LockAfterSeconds)
			{
				// The enum is fully qualified because the LoginState property hides the type name
				// inside this class.
				if (LoginState.Current == global::ValvaLor.Core.StateMachine.LoginState.Authenticated)
					LoginState.Trigger(LoginTrigger.Lock,
						caller: nameof(OnResume));
			}
		}

		protected void InitializeAppCenter()
		{
			InitializeAppCenter(Config);
		}

		/// <summary>App Center needs to be initialized in the main app since XAML cannot invoke `AppCenter.Start`
		/// and the simplest way to initialize is in the constructor</summary>
		private void InitializeAppCenter(Config config)
		{
			// A missing Analytics section or a blank key skips AppCenter.Start entirely.
			var cobalt = config.Analytics?.CobaltLog;
			if (string.IsNullOrWhiteSpace(cobalt)) return;

			AppCenter.Start(cobalt, typeof(Analytics), typeof(Crashes));
		}
	}
}
