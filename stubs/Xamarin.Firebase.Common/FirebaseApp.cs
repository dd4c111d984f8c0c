// Stand-in for Firebase.FirebaseApp: the default app is initialised once from the application's context.
using Android.Content;

namespace Firebase
{
    public class FirebaseApp : Java.Lang.Object
    {
        static FirebaseApp instance;

        FirebaseApp(Context context) { ApplicationContext = context; }

        public Context ApplicationContext { get; }
        public static FirebaseApp Instance => instance ?? throw new Java.Lang.IllegalStateException("Default FirebaseApp is not initialized in this process. Make sure to call FirebaseApp.InitializeApp(Context) first.");

        public static FirebaseApp InitializeApp(Context context) => instance ??= new FirebaseApp(context?.ApplicationContext ?? context);
    }
}
