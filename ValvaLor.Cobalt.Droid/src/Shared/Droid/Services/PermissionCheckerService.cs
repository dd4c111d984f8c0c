/*
 * Keeps an in-memory list of Xamarin.Essentials permission types marked as never to be asked
 * again, and reports whether notifications are enabled for the app. The list belongs to each
 * instance and is not persisted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Xamarin.Essentials;
using ValvaLor.Core.Interfaces.Services;
using AndroidX.Core.App;
using Android.App;

namespace ValvaLor.Shared.Droid.Services
{
    /// <summary>
    /// Permission checker service implementation for android
    /// </summary>
    public class PermissionCheckerService : IPermissionCheckerService
    {
        private List<Type> NeverAskAgainList { get; set; } = new List<Type>();

        public bool CheckNeverAskAgain<T>() where T : Permissions.BasePermission, new() => NeverAskAgainList?.Any(p => p == typeof(T)) ?? false;

		/// <summary>
		/// The check makes repeated calls for the same permission type add it only once.
		/// </summary>
		public void NeverAskAgain<T>() where T : Permissions.BasePermission, new()
        {
            if (CheckNeverAskAgain<T>())
            {
                return;
            }
            NeverAskAgainList.Add(typeof(T));
        }

        public bool ArePushNotificationsEnabled()
        {
            var manager = NotificationManagerCompat.From(Application.Context);

            var enabled = manager.AreNotificationsEnabled();

            return enabled;
        }
    }
}
