/*
 * Forwards page lifecycle calls to a view model and sets the Android status bar for each page.
 * Page_Appearing runs when the page is attached to the window. After the page has disappeared
 * once, it also runs on every later Appearing event. It calls ViewAppearing at once and posts
 * ViewAppeared to the UI queue, then on API 23 and above applies the page's StatusBarHidden
 * attached property to the activity window.
 */
using Android.Content;
using Android.OS;
using Android.Views;
using ValvaLor.Core.Effects;
using MvvmCross.Forms.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.ContentPage), typeof(ValvaLor.Shared.Droid.Renderers.ContentPageRenderer))]

namespace ValvaLor.Shared.Droid.Renderers
{
  public class ContentPageRenderer : PageRenderer
  {
    /// <summary>
    /// This is set on the first Disappearing and never cleared, so the first Appearing does not
    /// repeat the call already made on attach.
    /// </summary>
    bool _hasDisappeared;
    bool _disposed;

    public ContentPageRenderer(Context context) : base(context)
    {

    }

    protected override void OnAttachedToWindow()
    {
      base.OnAttachedToWindow();
      Page_Appearing();
      Element.Appearing += Element_Appearing;
      Element.Disappearing += Element_Disappearing;
    }

    private void Element_Disappearing(object sender, System.EventArgs e)
    {
      _hasDisappeared = true;
    }

    protected override void OnDetachedFromWindow()
    {
      base.OnDetachedFromWindow();
      Element.Appearing -= Element_Appearing;
      Element.Disappearing -= Element_Disappearing;
    }

    void Element_Appearing(object sender, System.EventArgs e)
    {
      if (_hasDisappeared)
        Page_Appearing();
    }

    void Page_Appearing()
    {
      var vm = Element as IViewModel;
      vm?.ViewAppearing();
      ViewGroup?.Post(() =>
      {
        vm?.ViewAppeared();
      });

      // Below API 23 the view-model hooks still run, but the window flags are left untouched.
      if (Build.VERSION.SdkInt < Build.VERSION_CODES.M)
        return;

      if (!(Element is ContentPage contentPage))
        return;

      if (_disposed)
        return;

      var isVisible = AttachedProperties.GetStatusBarHidden(contentPage);
      var window = (Context as Android.App.Activity)?.Window;
      if (window == null)
        return;

      // True hides the status bar and lets layout extend under it. False restores the status bar
      // and forces non-fullscreen.
      if (isVisible)
      {
        window.AddFlags(WindowManagerFlags.LayoutNoLimits);
        window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);
        window.DecorView.SystemUiVisibility = StatusBarVisibility.Hidden;
      }
      else
      {
        window.DecorView.SystemUiVisibility = StatusBarVisibility.Visible;
        window.AddFlags(WindowManagerFlags.ForceNotFullscreen);
        window.ClearFlags(WindowManagerFlags.LayoutNoLimits);
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Repeated Dispose calls do nothing, and Page_Appearing stops touching the window
      // afterwards. An ObjectDisposedException from the base is swallowed.
      if (_disposed)
        return;

      _disposed = true;
      try
      {
        base.Dispose(disposing);
      }
      catch (ObjectDisposedException) { }
    }
  }
}
