// Stand-in for Android.Views.View of Android's Mono.Android: it keeps the state set on it; nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public Context Context { get; }
        public virtual StatusBarVisibility SystemUiVisibility { get; set; }
        public virtual int Id { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public virtual ViewStates Visibility { get; set; }
    }

    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
}
