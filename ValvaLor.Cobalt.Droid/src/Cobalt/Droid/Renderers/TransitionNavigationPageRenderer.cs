/*
 * Registered for every NavigationPage, this renderer lets the page on top pick the fragment
 * animations for a push by implementing IPageTransition. The base sets up its transition first.
 * For a push, a switch on the page's PageTransition then either leaves that transition alone or
 * calls SetCustomAnimations on the same transaction with a pair of animation resources.
 */
using Android.Content;
using AndroidX.Fragment.App;

using Xamarin.Forms.Platform.Android.AppCompat;
using ValvaLor.Core.Interfaces.Extensions;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Xamarin.Forms.NavigationPage), typeof(ValvaLor.Cobalt.Droid.Renderers.TransitionNavigationPageRenderer))]

namespace ValvaLor.Cobalt.Droid.Renderers
{
    using Core = ValvaLor.Core;

    /// <summary>
    /// Navigation renderer that picks fragment animations from the pushed page's requested
    /// transition.
    /// </summary>
    public class TransitionNavigationPageRenderer : NavigationPageRenderer
    {
        public TransitionNavigationPageRenderer(Context context) : base(context) { }
        /// <summary>
        /// Pops return early, so every animation here applies to pushes only, and the four
        /// arguments are enter, exit, pop-enter, pop-exit.
        /// </summary>
        protected override void SetupPageTransition(FragmentTransaction transaction, bool isPush)
        {
            // Runs before the early returns, so pops, pages without IPageTransition and unmatched
            // values still get the base setup.
            base.SetupPageTransition(transaction, isPush);

            if (!isPush)
                return;

            // Pages that do not implement IPageTransition keep the default transition from the
            // base.
            if (!(Element.CurrentPage is IPageTransition currentPage))
                return;

            // Each case that sets animations ends in break; None and Normal return instead, with
            // the same effect.
            switch (currentPage.PageTransition)
            {
                // None and Normal both leave the base transition in place.
                case Core.Helpers.TransitionType.None:
                    return;
                case Core.Helpers.TransitionType.Normal:
                    return;
                // Despite the name, CrossFade uses the horizontal slide animations.
                case Core.Helpers.TransitionType.CrossFade:
                    transaction.SetCustomAnimations(Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_left, Resource.Animation.anim_slide_out_left, Resource.Animation.anim_slide_in_right);
                    break;
                case Core.Helpers.TransitionType.Slide:
                    // The new page uses the slide-in-bottom resource and the old one
                    // slide-out-top; the pop pair reuses the same two resources in the opposite
                    // roles.
                    transaction.SetCustomAnimations(Resource.Animation.anim_slide_in_bottom, Resource.Animation.anim_slide_out_top, Resource.Animation.anim_slide_out_top, Resource.Animation.anim_slide_in_bottom);
                    break;
                case Core.Helpers.TransitionType.LiftReveal:
                    // Zoom in for the page coming in and zoom out for the page leaving, with the
                    // pop pair again reusing those two.
                    transaction.SetCustomAnimations(Resource.Animation.anim_zoom_in, Resource.Animation.anim_zoom_out, Resource.Animation.anim_zoom_out, Resource.Animation.anim_zoom_in);
                    break;
                case Core.Helpers.TransitionType.Left:
                    // The isPush checks are always true here because pops returned earlier, so the
                    // else branches never run.
                    if (isPush)
                    {
                        // The pop arguments, enter_right and exit_left, are the reverse of the
                        // push pair, so going back plays the opposite direction.
                        transaction.SetCustomAnimations(Resource.Animation.enter_left, Resource.Animation.exit_right, Resource.Animation.enter_right, Resource.Animation.exit_left);
                    }
                    else
                    {
                        transaction.SetCustomAnimations(Resource.Animation.enter_right, Resource.Animation.exit_left, Resource.Animation.enter_left, Resource.Animation.exit_right);
                    }
                    break;
                case Core.Helpers.TransitionType.Right:
                    if (isPush)
                    {
                        // Right mirrors Left: its push arguments are exactly Left's pop arguments,
                        // and its pop arguments are Left's push arguments.
                        transaction.SetCustomAnimations(Resource.Animation.enter_right, Resource.Animation.exit_left, Resource.Animation.enter_left, Resource.Animation.exit_right);
                    }
                    else
                    {
                        transaction.SetCustomAnimations(Resource.Animation.enter_left, Resource.Animation.exit_right, Resource.Animation.enter_right, Resource.Animation.exit_left);
                    }
                    break;
                case Core.Helpers.TransitionType.Up:

                    if (isPush)
                    {
                        // Up pairs enter_up with exit_down, and its pop pair enter_down with
                        // exit_up reverses the motion on back navigation.
                        transaction.SetCustomAnimations(Resource.Animation.enter_up, Resource.Animation.exit_down, Resource.Animation.enter_down, Resource.Animation.exit_up);
                    }
                    else
                    {
                        transaction.SetCustomAnimations(Resource.Animation.enter_down, Resource.Animation.exit_up, Resource.Animation.enter_up, Resource.Animation.exit_down);
                    }
                    break;
                case Core.Helpers.TransitionType.Down:
                    if (isPush)
                    {
                        // Down mirrors Up in the same way that Right mirrors Left, swapping the
                        // push and pop pairs.
                        transaction.SetCustomAnimations(Resource.Animation.enter_down, Resource.Animation.exit_up, Resource.Animation.enter_up, Resource.Animation.exit_down);
                    }
                    else
                    {
                        transaction.SetCustomAnimations(Resource.Animation.enter_up, Resource.Animation.exit_down, Resource.Animation.enter_down, Resource.Animation.exit_up);
                    }
                    break;
                // Any TransitionType value not named above ends up here and keeps the base
                // animations set earlier.
                default:
                    break;
            }
        }
    }
}
