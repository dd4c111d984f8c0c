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
    public enum ImportantForAccessibility { Auto = 0, Yes = 1, No = 2, NoHideDescendants = 4 }
    public enum FeedbackConstants { LongPress = 0, VirtualKey = 1, KeyboardTap = 3 }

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

        public virtual AccessibilityDelegate GetAccessibilityDelegate() => accessibilityDelegate;
        AccessibilityDelegate accessibilityDelegate;
        public virtual void SetAccessibilityDelegate(AccessibilityDelegate @delegate) => accessibilityDelegate = @delegate;
        // The node a screen reader reads: built from the view and its delegate.
        public virtual AccessibilityNodeInfo CreateAccessibilityNodeInfo()
        {
            var info = new AccessibilityNodeInfo { ContentDescription = ContentDescription, Clickable = Clickable, Enabled = Enabled, ClassName = GetType().Name };
            accessibilityDelegate?.OnInitializeAccessibilityNodeInfo(this, info);
            return info;
        }

        public virtual ViewTreeObserver ViewTreeObserver => viewTreeObserver ??= new ViewTreeObserver();
        ViewTreeObserver viewTreeObserver;
        public virtual Android.OS.IBinder WindowToken => null;
        public virtual bool Clickable { get; set; }
        public virtual bool LongClickable { get; set; }
        public virtual bool HapticFeedbackEnabled { get; set; } = true;
        public virtual ImportantForAccessibility ImportantForAccessibility { get; set; }
        public virtual float ScaleX { get; set; } = 1f;
        public virtual float ScaleY { get; set; } = 1f;
        public virtual float RotationX { get; set; }
        public virtual float RotationY { get; set; }
        public virtual float Alpha { get; set; } = 1f;
        public virtual float TranslationX { get; set; }
        public virtual float TranslationY { get; set; }
        public virtual float Elevation { get; set; }
        public virtual int MeasuredWidth { get; protected set; }
        public virtual int MeasuredHeight { get; protected set; }
        public virtual int PaddingLeft { get; private set; }
        public virtual int PaddingTop { get; private set; }
        public virtual int PaddingRight { get; private set; }
        public virtual int PaddingBottom { get; private set; }
        public virtual void SetPaddingRelative(int start, int top, int end, int bottom) => SetPadding(start, top, end, bottom);
        public virtual void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);
        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }
        public virtual void SetBackgroundResource(int resid) => BackgroundResource = resid;
        public virtual void SetBackground(Android.Graphics.Drawables.Drawable background) => Background = background;
        public virtual Android.Content.Res.Resources Resources => Context?.Resources ?? Android.Content.Res.Resources.System;
        public int BackgroundResource { get; private set; }
        public virtual void SetAutofillHints(params string[] autofillHints) => AutofillHints = autofillHints;
        public string[] AutofillHints { get; private set; }
        public virtual bool PerformHapticFeedback(FeedbackConstants feedbackConstant) => HapticFeedbackEnabled;
        public virtual void SetOnTouchListener(IOnTouchListener l) { }
        public virtual bool RequestFocus() => Focusable;
        public virtual void ClearFocus() { }
        public virtual void SendAccessibilityEvent(EventTypes eventType) { }
        public virtual void AnnounceForAccessibility(string text) { }
    }

    public partial class ViewTreeObserver : Java.Lang.Object
    {
        public interface IOnPreDrawListener : IJavaObject { bool OnPreDraw(); }
        public interface IOnGlobalLayoutListener : IJavaObject { void OnGlobalLayout(); }
        readonly List<IOnPreDrawListener> preDraw = new List<IOnPreDrawListener>();
        readonly List<IOnGlobalLayoutListener> globalLayout = new List<IOnGlobalLayoutListener>();
        public virtual bool IsAlive => true;
        public virtual void AddOnPreDrawListener(IOnPreDrawListener listener) => preDraw.Add(listener);
        public virtual void RemoveOnPreDrawListener(IOnPreDrawListener victim) => preDraw.Remove(victim);
        public virtual void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) => globalLayout.Add(listener);
        public virtual void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener victim) => globalLayout.Remove(victim);
        // A draw pass: the listeners run as Android runs them before drawing.
        public virtual bool DispatchOnPreDraw() { var go = true; foreach (var l in preDraw.ToArray()) go &= l.OnPreDraw(); return !go; }
        public virtual void DispatchOnGlobalLayout() { foreach (var l in globalLayout.ToArray()) l.OnGlobalLayout(); }
    }
}

namespace Android.Views.Accessibility
{
    public enum EventTypes { ViewClicked = 1, ViewFocused = 8, Announcement = 16384 }

    public partial class AccessibilityNodeInfo : Java.Lang.Object
    {
        readonly List<AccessibilityAction> actions = new List<AccessibilityAction>(AccessibilityAction.Defaults);
        public virtual string ContentDescription { get; set; }
        public virtual Java.Lang.ICharSequence ContentDescriptionFormatted { get => ContentDescription == null ? null : new Java.Lang.String(ContentDescription); set => ContentDescription = value?.ToString(); }
        public virtual string Text { get; set; }
        public virtual string HintText { get; set; }
        public virtual Java.Lang.ICharSequence HintTextFormatted { get => HintText == null ? null : new Java.Lang.String(HintText); set => HintText = value?.ToString(); }
        public virtual string ClassName { get; set; }
        public virtual bool Clickable { get; set; }
        public virtual bool LongClickable { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public virtual bool Checkable { get; set; }
        public virtual bool Checked { get; set; }
        public virtual bool Heading { get; set; }
        public virtual bool ShowingHintText { get; set; }
        public virtual IList<AccessibilityAction> ActionList => actions.AsReadOnly();
        public virtual void AddAction(AccessibilityAction action) { if (!actions.Contains(action)) actions.Add(action); }
        public virtual bool RemoveAction(AccessibilityAction action) => actions.Remove(action);
        public virtual void SetClassName(string className) => ClassName = className;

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
            public static AccessibilityAction ActionScrollBackward { get; } = new AccessibilityAction(8192);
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
        public ColorStateList(int[][] states, int[] colors) { DefaultColor = colors != null && colors.Length > 0 ? colors[0] : 0; }
        ColorStateList(int color) { DefaultColor = color; }
        public int DefaultColor { get; }
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(color.ToArgb());
        public virtual int GetColorForState(int[] stateSet, int defaultColor) => DefaultColor;
    }
}
