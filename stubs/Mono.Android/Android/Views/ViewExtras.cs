// Stand-in for more of Android.Views of Android's Mono.Android (measure specs, the tree observer,
// accessibility): a view keeps what is set on it; measuring a text view counts its lines by its width.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views.Accessibility;

namespace Android.Views
{
    public enum MeasureSpecMode { Unspecified = 0, Exactly = 1073741824, AtMost = -2147483648 }
    [Flags] public enum GravityFlags { NoGravity = 0, Left = 3, Top = 48, Right = 5, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17, Start = 8388611, End = 8388613, FillVertical = 112, FillHorizontal = 7 }

    public partial class View
    {
        public static partial class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
            public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & unchecked((int)0xC0000000));
        }

        public partial class AccessibilityDelegate : Java.Lang.Object
        {
            public AccessibilityDelegate() { }
            protected AccessibilityDelegate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
            public virtual void OnInitializeAccessibilityNodeInfo(View host, AccessibilityNodeInfo info) { }
        }

        AccessibilityDelegate accessibilityDelegate;
        public virtual void SetAccessibilityDelegate(AccessibilityDelegate @delegate) => accessibilityDelegate = @delegate;

        public virtual ViewTreeObserver ViewTreeObserver => viewTreeObserver ??= new ViewTreeObserver();
        ViewTreeObserver viewTreeObserver;
        /// <summary>
        /// Always null in this stub; in Android a view attached to a window returns that window's
        /// token, and null only while it is detached.
        /// </summary>
        public virtual Android.OS.IBinder WindowToken => null;
        public virtual bool Clickable { get; set; }
        public virtual bool LongClickable { get; set; }
        public virtual bool HapticFeedbackEnabled { get; set; } = true;
        public virtual float ScaleY { get; set; } = 1f;
        public virtual float RotationX { get; set; }
        public virtual int MeasuredWidth { get; protected set; }
        public virtual int MeasuredHeight { get; protected set; }
        public virtual void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
        public virtual void SetBackgroundResource(int resid) => BackgroundResource = resid;
        public virtual void SetBackground(Android.Graphics.Drawables.Drawable background) => Background = background;
        public virtual Android.Content.Res.Resources Resources => Context?.Resources ?? Android.Content.Res.Resources.System;
        public int BackgroundResource { get; private set; }
        public virtual void SetAutofillHints(params string[] autofillHints) => AutofillHints = autofillHints;
        public string[] AutofillHints { get; private set; }
    }

    public partial class ViewTreeObserver : Java.Lang.Object
    {
        public interface IOnPreDrawListener : IJavaObject { bool OnPreDraw(); }
        readonly List<IOnPreDrawListener> preDraw = new List<IOnPreDrawListener>();
        public virtual void AddOnPreDrawListener(IOnPreDrawListener listener) => preDraw.Add(listener);
        public virtual void RemoveOnPreDrawListener(IOnPreDrawListener victim) => preDraw.Remove(victim);
    }
}

namespace Android.Views.Accessibility
{

    public partial class AccessibilityNodeInfo : Java.Lang.Object
    {
        /// <summary>
        /// A node here starts with focus, select, clear-selection, click and long-click, so
        /// RemoveAction on them returns true; a node from Android starts empty and gets its actions
        /// from the view.
        /// </summary>
        readonly List<AccessibilityAction> actions = new List<AccessibilityAction>(AccessibilityAction.Defaults);
        public virtual string ContentDescription { get; set; }
        public virtual string Text { get; set; }
        public virtual string HintText { get; set; }
        public virtual string ClassName { get; set; }
        public virtual bool Clickable { get; set; }
        public virtual bool Heading { get; set; }
        public virtual bool RemoveAction(AccessibilityAction action) => actions.Remove(action);

        public sealed partial class AccessibilityAction : Java.Lang.Object
        {
            AccessibilityAction(int id) { Id = id; }
            public int Id { get; }
            public static AccessibilityAction ActionClick { get; } = new AccessibilityAction(16);
            public static AccessibilityAction ActionLongClick { get; } = new AccessibilityAction(32);
            public static AccessibilityAction ActionSelect { get; } = new AccessibilityAction(4);
            public static AccessibilityAction ActionClearSelection { get; } = new AccessibilityAction(8);
            public static AccessibilityAction ActionFocus { get; } = new AccessibilityAction(1);
            public static AccessibilityAction ActionNextAtMovementGranularity { get; } = new AccessibilityAction(256);
            public static AccessibilityAction ActionPreviousAtMovementGranularity { get; } = new AccessibilityAction(512);
            public static AccessibilityAction ActionScrollForward { get; } = new AccessibilityAction(4096);
            public static AccessibilityAction ActionSetSelection { get; } = new AccessibilityAction(131072);
            public static AccessibilityAction ActionSetProgress { get; } = new AccessibilityAction(16908349);
            internal static AccessibilityAction[] Defaults => new[] { ActionFocus, ActionSelect, ActionClearSelection, ActionClick, ActionLongClick };
        }
    }
}

namespace Android.Content.Res
{
    public partial class ColorStateList : Java.Lang.Object
    {
        /// <summary>
        /// The states are dropped and DefaultColor is the first color, or 0 for null or empty
        /// colors; Android takes the color of the first empty state set if there is one.
        /// </summary>
        public ColorStateList(int[][] states, int[] colors) { DefaultColor = colors != null && colors.Length > 0 ? colors[0] : 0; }
        ColorStateList(int color) { DefaultColor = color; }
        public int DefaultColor { get; }
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(color.ToArgb());
    }
}
