/*
 * Extends the styled tab renderer for RootTabbedPage with two behaviours. A reselected tab calls
 * the page's TabReselected after a 200 ms delay. A change to TabBarEnabled enables or disables
 * every tab view. The tab views are found by scanning the renderer's direct children for a
 * TabLayout and taking that layout's first child as the container of tabs.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Views;
using ValvaLor.Cobalt.Droid.Renderers;
using ValvaLor.Core.Views.Dashboard;
using Google.Android.Material.Tabs;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ValvaLor.Core.Views.Dashboard.RootTabbedPage), typeof(ValvaLor.Cobalt.Droid.Renderer.RootTabbedPageRenderer))]

namespace ValvaLor.Cobalt.Droid.Renderer
{
    public class RootTabbedPageRenderer : StyledTabbedPageRenderer, TabLayout.IOnTabSelectedListener
    {
        public RootTabbedPageRenderer(Context context) : base(context)
        {
        }

        public void OnTabSelected(TabLayout.Tab tab)
        {
        }

        public void OnTabUnselected(TabLayout.Tab tab)
        {
        }

        /// <summary>
        /// This is async void, so the delay does not block the listener callback. Nothing happens
        /// if Element is not a RootTabbedPage.
        /// </summary>
        async void TabLayout.IOnTabSelectedListener.OnTabReselected(TabLayout.Tab tab)
        {
            await Task.Delay(TimeSpan.FromMilliseconds(200));
            (Element as RootTabbedPage)?.TabReselected();
        }

        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == RootTabbedPage.TabBarEnabledProperty.PropertyName)
            {
                // Reads the current value from the page rather than from the event, so repeated
                // notifications just reapply the same state.
                var enable = (Element as RootTabbedPage).TabBarEnabled;
                SetTabBarEnable(enable);
            }
        }

        private void SetTabBarEnable(bool enable)
        {
            for (int i = 0; i < ChildCount; i++)
            {
                View child = GetChildAt(i);
                if (child is TabLayout)
                {
                    TabLayout tabLayout = child as TabLayout;
                    SetTabEnable(tabLayout, enable);
                }
            }
        }

        private void SetTabEnable(TabLayout tabLayout, bool enable)
        {
            var tabGroup = GetTabViewGroup(tabLayout);
            if (tabGroup != null)
            {
                for (int i = 0; i < tabGroup.ChildCount; i++)
                {
                    var child = tabGroup.GetChildAt(i);
                    if (child != null)
                        child.Enabled = enable;
                }
            }
        }

        private ViewGroup GetTabViewGroup(TabLayout tabLayout)
        {
            ViewGroup viewGroup = null;
            // Returns null when the TabLayout has no children or its first child is not a
            // ViewGroup, and SetTabEnable then changes nothing.
            if (tabLayout is not null && tabLayout.ChildCount > 0)
            {
                var child = tabLayout.GetChildAt(0);
                if (child is not null && child is ViewGroup)
                    viewGroup = (ViewGroup)child;
            }

            return viewGroup;
        }
    }
}
