// Stand-in for Android.Views.ContextThemeWrapper, Window and their flags of Android's Mono.Android: flags are kept, nothing is drawn.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper(Context @base, int themeResId) : base(@base) { ThemeResId = themeResId; }
        protected ContextThemeWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public int ThemeResId { get; private set; }
        /// <summary>
        /// Only records the id; Android's SetTheme also applies the theme to the context.
        /// </summary>
        public virtual void SetTheme(int resid) => ThemeResId = resid;
    }

    public interface IWindowManager : IJavaObject { Display DefaultDisplay { get; } }

    public partial class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public static WindowManagerImpl Instance { get; } = new WindowManagerImpl();
        public Display DefaultDisplay => Display.Default;
    }

    public partial class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }
        public virtual View DecorView { get; } = new DecorFrame();
        public virtual void AddFlags(WindowManagerFlags flags) => Flags |= flags;
        public virtual void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
        public Android.Graphics.Color StatusBarColor { get; set; }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        AllowLockWhileScreenOn = 1, DimBehind = 2, BlurBehind = 4, NotFocusable = 8, NotTouchable = 16, NotTouchModal = 32,
        KeepScreenOn = 128, LayoutInScreen = 256, LayoutNoLimits = 512, Fullscreen = 1024, ForceNotFullscreen = 2048,
        Secure = 8192, TranslucentStatus = 67108864, TranslucentNavigation = 134217728, DrawsSystemBarBackgrounds = int.MinValue,
    }

    [Flags]
    public enum SystemUiFlags { Visible = 0, LowProfile = 1, HideNavigation = 2, Fullscreen = 4, LayoutStable = 256, LayoutHideNavigation = 512, LayoutFullscreen = 1024, Immersive = 2048, ImmersiveSticky = 4096, LightStatusBar = 8192 }

    [Flags]
    public enum StatusBarVisibility { Visible = 0, Hidden = 1 }

    // The window's top view, as big as the display.
    sealed class DecorFrame : Android.Widget.FrameLayout
    {
        public DecorFrame() : base(null) { }
        /// <summary>
        /// Width and height always follow the display here; in Android they come from the last
        /// layout.
        /// </summary>
        public override int Width => Display.Default.Metrics.WidthPixels;
        public override int Height => Display.Default.Metrics.HeightPixels;
    }
}
