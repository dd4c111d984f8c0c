/*
 * Forwards events and custom device and person data to the Apptentive SDK. Events are engaged on
 * the UI thread with the application context.
 */
using ApptentiveSDK.Android;
using ValvaLor.Core.Interfaces.Services;
using System;
using Xamarin.Forms;
using Android.Runtime;

namespace ValvaLor.Cobalt.Droid.Services
{
    public class ApptentiveService : IApptentiveService
    {
        public void Engage(string eventName)
        {
            // Only Engage is marshalled to the main thread; the data setters below run on the
            // caller's thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                Apptentive.Engage(global::Android.App.Application.Context, eventName);
            });
        }

        public void SetCustomAppData(string key, string data)
        {
            Apptentive.AddCustomDeviceData(key, data);
        }

        public void SetCustomPersonData(string key, string data)
        {
            Apptentive.AddCustomPersonData(key, data);
        }

        public void SetCustomPersonData(string key, bool? data)
        {
            // A null value is dropped instead of being stored. Otherwise the bool is boxed as a
            // Java Boolean, and the int overload below boxes as a Java Integer.
            if (data != null)
                Apptentive.AddCustomPersonData(key, Java.Lang.Boolean.ValueOf(data.Value));
        }

        public void SetCustomPersonData(string key, int? data)
        {
            if (data != null)
                Apptentive.AddCustomPersonData(key, Java.Lang.Integer.ValueOf(data.Value));
        }
    }
}
