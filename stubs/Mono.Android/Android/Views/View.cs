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

    public partial class View
    {
        public interface IOnClickListener : IJavaObject { void OnClick(View v); }
        public View(Context context, Android.Util.IAttributeSet attrs) : this(context) { }
        public View(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : this(context) { }
        public event EventHandler Click;
        public virtual ViewGroup Parent { get; internal set; }
        public virtual Android.Graphics.Drawables.Drawable Background { get; set; }
        public virtual void SetBackgroundColor(Android.Graphics.Color color) => Background = new Android.Graphics.Drawables.ColorDrawable(color);
        /// <summary>
        /// Padding is dropped here; Android stores it and reports it through the padding getters.
        /// </summary>
        public virtual void SetPadding(int left, int top, int right, int bottom) { }
        public virtual void RequestLayout() { }
        public virtual bool Post(Action action) => new Android.OS.Handler(Android.OS.Looper.MainLooper).Post(action);
        public virtual T FindViewById<T>(int id) where T : View => Id == id ? this as T : null;
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
        protected virtual void OnDraw(Android.Graphics.Canvas canvas) { }
        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) { }
        /// <summary>
        /// Width and Height are always zero here because no layout runs; on Android, layout sets
        /// them.
        /// </summary>
        public virtual int Width => 0;
        public virtual int Height => 0;
        public virtual View RootView => Parent?.RootView ?? this;
        /// <summary>
        /// Only OnDraw runs here; Android's Draw also paints the background and the children.
        /// </summary>
        public virtual void Draw(Android.Graphics.Canvas canvas) => OnDraw(canvas);
    }

    public abstract partial class ViewGroup : View
    {
        readonly System.Collections.Generic.List<View> children = new System.Collections.Generic.List<View>();
        protected ViewGroup(Context context) : base(context) { }
        protected ViewGroup(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        protected ViewGroup(Context context, Android.Util.IAttributeSet attrs, int defStyleAttr) : base(context) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public virtual int ChildCount => children.Count;
        public virtual View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        /// <summary>
        /// A child that already has a parent is added again here, where Android throws
        /// IllegalStateException; RemoveView also leaves Parent set, while Android clears it.
        /// </summary>
        public virtual void AddView(View child) { children.Add(child); child.Parent = this; }
        public virtual void RemoveView(View view) { children.Remove(view); }
        public override T FindViewById<T>(int id)
        {
            if (Id == id) return this as T;
            foreach (var c in children) if (c.FindViewById<T>(id) is T t) return t;
            return null;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, WrapContent = -2;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public int Width { get; set; }
            public int Height { get; set; }
        }
        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source?.Width ?? WrapContent, source?.Height ?? WrapContent) { }
            public int LeftMargin, TopMargin, RightMargin, BottomMargin;
            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public partial class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(Context context) { Context = context; }
        public Context Context { get; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        // No layout is inflated here: a plain container of the asked-for id stands for it.
        public virtual View Inflate(int resource, ViewGroup root, bool attachToRoot) { var v = new Android.Widget.FrameLayout(Context) { Id = resource }; if (attachToRoot) root?.AddView(v); return v; }
    }

    public interface ISurfaceHolder : IJavaObject
    {
    }
    public interface ISurfaceHolderCallback : IJavaObject
    {
    }
    public partial class SurfaceView : View
    {
        public SurfaceView(Context context) : base(context) { }
        public SurfaceView(Context context, Android.Util.IAttributeSet attrs) : base(context) { }
        protected SurfaceView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
}
