using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Views.Dashboard;
using ValvaLor.Shared.Droid.Renderers;
using Google.Android.Material.Tabs;
using Android.Runtime;
using MvvmCross;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.TabbedPage), typeof(ValvaLor.Cobalt.Droid.Renderers.StyledTabbedPageRenderer))]

namespace ValvaLor.Cobalt.Droid.Renderers
{
    /// <summary>
    /// Tab bar renderer that flips the page layout so the tabs sit on the other side, and adds
    /// count badges to tabs that have a matching notification.
    /// </summary>
    public class StyledTabbedPageRenderer : CustomTabbedPageRenderer
    {
        // Variables
        #region Variables for Class
        private bool _hasNotificationRun = false;
        /// <summary>
        /// Keyed by notification title, so two tabs resolving to the same title would make Add
        /// throw on the second badge.
        /// </summary>
        private Dictionary<string, Button> _notificationButtons = new Dictionary<string, Button>();
        /// <summary>
        /// Guards only the run-once flag; the badges dictionary itself is not locked.
        /// </summary>
        private readonly object _lock = new object();
        #endregion
        #region Constructors
        public StyledTabbedPageRenderer(Context context) : base(context) { }
        #endregion

        #region Methods
        /// <summary>
        /// The flip runs on every layout pass, before the base lays out the children.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            //Android Hack: For some reason this is Y inverted. Which when it gets changed to an unfocused Tabbed View makes the Tabbar at the upper
            //part of the Screen hidden behind the Status Bar. This should force it back to normal but still render the webview upsidedown.
            InvertLayoutThroughScale();
            base.OnLayout(changed, l, t, r, b);
        }

        /// <summary>
        /// Flipping the whole group with ScaleY -1 and then flipping each child back keeps content
        /// upright while swapping the tab bar and pager positions.
        /// </summary>
        private void InvertLayoutThroughScale()
        {
            ViewGroup.ScaleY = -1;
            TabLayout tabLayout = null;
            ViewPager vp = null;
            //Android uses a stack so the first child view index until the end index
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (child is TabLayout)
                {
                    //Hack for Uwp android
                    //1. Reverse transform so the tabs appear correctly ( At least for Shared Code Forms )
                    tabLayout = child as TabLayout;
                    // Undoes the parent flip for the tab layout so tab contents read upright.
                    tabLayout.RotationX = -180;

                    //2. When the button viewports change they don't maintain their positions when the TabLayout and UI gets flipped.
                    //Have to Flip them back as well
                    var tabStripView = (ViewGroup)tabLayout.GetChildAt(0);
                    var tabCount = tabStripView.ChildCount;

                    // Captured under the lock so badges are created only on the first layout pass;
                    // later passes only re-apply the flips and text styling.
                    var hasRun = false;

                    lock(_lock)
                    {
                        hasRun = _hasNotificationRun;

                        if(!_hasNotificationRun)
                        {
                            _hasNotificationRun = true;
                        }
                    }


                    for (int j = 0; j < tabCount; j++)
                    {
                        var tab = tabStripView.GetChildAt(j);

                        if (tab is LinearLayout layout)
                        {
                            // Assumes each tab view is a LinearLayout whose second child is the
                            // title TextView; a different tab layout would throw on the cast or
                            // the index.
                            var textview = (TextView)layout.GetChildAt(1);

                            //Hack for Android to fit text better
                            if(!textview.Text.Contains("\n"))
                            {
                                // Only single-line titles are squeezed; titles that already
                                // contain a line break keep their full size.
                                textview.TextScaleX = 0.9f;
                                textview.ScaleY = 0.85f;
                            }

                            textview.SetTextColor(Xamarin.Forms.Color.White.ToAndroid());

                            //Hack for Android to flip the text back so it shows correctly
                            textview.RotationX = -180;

                            //Events
                            //This is for a Badge icon. Can be applied to any view that supports displaying a count
                            var notificationService = Mvx.IoCProvider.Resolve<INotificationService>();

                            // The badge lookup matches on the visible tab text, so renaming a tab
                            // title breaks the link to its notification.
                            var notificationModel = notificationService.FindNotificationByTitle(textview.Text);

                            if (notificationModel != null && !hasRun)
                            {
                                // ExecuteSynchronously runs the continuation on whatever thread
                                // completes the count task, so view changes here are on the UI
                                // thread only if that task completes there. A faulted task makes
                                // count.Result throw.
                                notificationModel.GetNotificationCount().ContinueWith((count) =>
                                {
                                    var displayMetrics = new DisplayMetrics();
                                    var windowManager = Android.App.Application.Context.GetSystemService("window").JavaCast<IWindowManager>();

                                    windowManager.DefaultDisplay.GetMetrics(displayMetrics);

                                    var button = new Button(Context)
                                    {
                                        //If scaling is off text will be smaller. Needs to fit within the Badges width
                                        Text = count.Result.ToString()
                                    };

                                    ViewGroup.MarginLayoutParams margin = new ViewGroup.MarginLayoutParams(-2, -2);
                                    // Margins are in dp: at density 2 the badge is offset 28 px
                                    // right and 14 px up over the tab icon.
                                    margin.SetMargins((int)(14 * displayMetrics.Density), (int)(-7 * displayMetrics.Density), 0, 0);
                                    button.LayoutParameters = margin;
                                    button.SetTextColor(Android.Graphics.Color.White);
                                    // 15 dp square, for example 45 px at density 3, sized to hold
                                    // a short count at 10 sp.
                                    button.SetWidth((int)(15 * displayMetrics.Density));
                                    button.SetHeight((int)(15 * displayMetrics.Density));
                                    button.SetTextSize(Android.Util.ComplexUnitType.Sp, 10);
                                    button.SetBackground(Context.GetDrawable(Resource.Drawable.blue_circle_shape));
                                    // Counter-flips the badge, like the title, so it reads upright
                                    // inside the flipped layout.
                                    button.RotationX = -180;
                                    layout.AddView(button);
                                    // Registered before the count check so a hidden zero badge can
                                    // still be shown by a later count event.
                                    _notificationButtons.Add(notificationModel.Title, button);

                                    // Hide the Badge Logic if there are no notifications
                                    if(count.Result == 0)
                                    {
                                        button.Visibility = ViewStates.Gone;
                                    }

                                    // The handler is never removed in this class, so the
                                    // notification model keeps this renderer alive.
                                    notificationModel.NotificationCountEvent += UpdateNotifcationCount;
                                }, TaskContinuationOptions.ExecuteSynchronously);
                            }
                        }
                    }
                }
                else if (child is ViewPager)
                {
                    vp = child as ViewPager;
                }
            }
            if (vp != null && tabLayout != null)
            {
                // Applied only when both the pager and the tab bar were found; the negative top
                // padding pulls the pager up by the tab bar height to close the gap the flip
                // leaves.
                vp.ScaleY = -1;
                tabLayout.ScaleY = -1;
                // Move the indicator to the Bottom
                tabLayout.SetSelectedTabIndicatorHeight(10);
                // Make sure you correctly move the padding to the TabBar
                vp.SetPadding(0, -tabLayout.MeasuredHeight, 0, 0);
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException if the title has no badge registered.
        /// </summary>
        private void UpdateNotifcationCount(string title, int count)
        {
            var button = _notificationButtons[title];
            button.Text = count.ToString();
            button.Visibility = count > 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        #endregion
    }
}
