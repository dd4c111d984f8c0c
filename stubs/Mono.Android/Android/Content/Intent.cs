// Stand-in for Android.Content.Intent of Android's Mono.Android: action, data, component and extras as plain data.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000, SingleTop = 0x20000000, NewTask = 0x10000000, MultipleTask = 0x8000000,
        ClearTop = 0x4000000, ForwardResult = 0x2000000, PreviousIsTop = 0x1000000, ExcludeFromRecents = 0x800000,
        BroughtToFront = 0x400000, ResetTaskIfNeeded = 0x200000, LaunchedFromHistory = 0x100000,
        ClearWhenTaskReset = 0x80000, NewDocument = 0x80000, NoUserAction = 0x40000, ReorderToFront = 0x20000,
        NoAnimation = 0x10000, ClearTask = 0x8000, TaskOnHome = 0x4000, GrantReadUriPermission = 1, GrantWriteUriPermission = 2,
    }

    public partial class Intent : Java.Lang.Object, IParcelable
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionOpenDocument = "android.intent.action.OPEN_DOCUMENT";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionCall = "android.intent.action.CALL";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ActionSendto = "android.intent.action.SENDTO";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        public const string ExtraIntent = "android.intent.extra.INTENT";

        readonly List<string> categories = new List<string>();
        Bundle extras;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        public Intent(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); }
        public Intent(string action, Android.Net.Uri uri, Context packageContext, Type type) : this(packageContext, type) { Action = action; Data = uri; }
        public Intent(Intent o)
        {
            Action = o.Action; Data = o.Data; Type = o.Type; Flags = o.Flags; Component = o.Component; Package = o.Package;
            categories.AddRange(o.categories);
            if (o.extras != null) PutExtras(o.extras);
        }
        protected Intent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Action { get; set; }
        public virtual Android.Net.Uri Data { get; set; }
        public virtual string Type { get; set; }
        public virtual ActivityFlags Flags { get; set; }
        public virtual ComponentName Component { get; set; }
        public virtual string Package { get; set; }
        /// <summary>
        /// Returns the intent's own bundle, so changes to it change the intent; Android's Extras
        /// gives a copy.
        /// </summary>
        public virtual Bundle Extras => extras;
        public virtual string DataString => Data?.ToString();

        public virtual Intent SetAction(string action) { Action = action; return this; }
        /// <summary>
        /// SetData and SetType each leave the other as it is; Android's clear the type or the data
        /// that was set before.
        /// </summary>
        public virtual Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public virtual Intent SetType(string type) { Type = type; return this; }
        public virtual Intent SetClass(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); return this; }
        public virtual Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public virtual Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        /// <summary>
        /// The same category added twice is kept twice, where Android keeps categories as a set;
        /// here they are read only by the copy constructor.
        /// </summary>
        public virtual Intent AddCategory(string category) { categories.Add(category); return this; }

        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.PutExtra(ExtraIntent, target);
            chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }

        Intent Put(string name, object value) { (extras ??= new Bundle()).Put(name, value); return this; }
        public virtual Intent PutExtra(string name, string value) => Put(name, value);
        public virtual Intent PutExtra(string name, int value) => Put(name, value);
        public virtual Intent PutExtra(string name, byte[] value) => Put(name, value);
        public virtual Intent PutExtra(string name, IParcelable value) => Put(name, value);
        public virtual Intent PutExtras(Bundle extras) { (this.extras ??= new Bundle()).PutAll(extras); return this; }

        public virtual string GetStringExtra(string name) => extras?.GetString(name);
        public virtual byte[] GetByteArrayExtra(string name) => extras?.GetByteArray(name);

        public override string ToString() => $"Intent {{ act={Action} dat={Data} cmp={Component?.ClassName} }}";
    }
}
