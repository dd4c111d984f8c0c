// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: LoadApplication makes the app current
// and shows its main page on the headless screen; the activity's lifecycle drives the app's
// start/sleep/resume as Forms does; Back goes to the pages first.
using System;
using Android.OS;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::AndroidX.AppCompat.App.AppCompatActivity
    {
        Xamarin.Forms.Application application;
        bool started, stopped;

        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected FormsAppCompatActivity() { }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            PopupManager.Subscribe(this);
        }

        protected void LoadApplication(Xamarin.Forms.Application application)
        {
            if (application == null) throw new ArgumentNullException(nameof(application));
            this.application = application;
            Xamarin.Forms.Application.SetCurrentApplication(application);
            Platform.Load(application, this);
        }

        protected override void OnStart()
        {
            base.OnStart();
            if (!started && application != null) { started = true; application.SendStart(); }
        }

        protected override void OnResume()
        {
            base.OnResume();
            if (stopped && application != null) { stopped = false; application.SendResume(); }
            Platform.Refresh();
        }

        protected override void OnStop()
        {
            base.OnStop();
            if (application != null) { stopped = true; application.SendSleep(); }
        }

        protected override void OnDestroy()
        {
            PopupManager.Unsubscribe(this);
            base.OnDestroy();
        }

        // As Forms: a modal page is popped, else the page in front handles Back, else the activity does.
        public override void OnBackPressed()
        {
            var main = application?.MainPage;
            if (main != null)
            {
                var top = Platform.TopPage;
                if (top != main)
                {
                    if (!top.SendBackButtonPressed()) main.Navigation.PopModalAsync();
                    return;
                }
                if (main.SendBackButtonPressed()) return;
            }
            base.OnBackPressed();
        }
    }
}
