using System;
using Android.Content;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Forms;

namespace ValvaLor.Shared.Droid.Services
{
    public class UpdateLauncherService: IUpdateLauncherService
    {
        public UpdateLauncherService()
        {
        }

        /// <summary>
        /// Opens the store listing for this fixed package id. NewTask is required because the
        /// application context is used.
        /// </summary>
        public void LaunchUpdateUrl()
        {
            var uri = Android.Net.Uri.Parse($"market://details?id=com.valvalor.droid");
            var appContext = Android.App.Application.Context;
            var intent = new Intent(Intent.ActionView);
            intent.SetData(uri);
            intent.AddFlags(ActivityFlags.NewTask);
            appContext.StartActivity(intent);
        } 
    }
}
