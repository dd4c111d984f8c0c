/*
 * Runs popup transitions as a combined scale, fade and slide. Preparing hides and shrinks the
 * content before it shows. Appearing moves it from its start offset to rest while scaling to
 * ScaleIn and fading in, and Disappearing runs the reverse toward PositionOut. Disposing restores
 * opacity, scale and translation to their neutral values. Every step returns at once when the
 * content is null.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Framework.Popup;
using Xamarin.Forms;

namespace ValvaLor.Core.Framework.Animations
{
    /// <summary>
    /// Popup animation: the content grows from ScaleOut to ScaleIn while it fades in, sliding in
    /// from PositionIn; going out it shrinks back and slides to PositionOut. Center does not move.
    /// </summary>
    public class ScaleAnimation : IPopupAnimation
    {
        public MoveAnimationOptions PositionIn { get; set; } = MoveAnimationOptions.Center;
        public MoveAnimationOptions PositionOut { get; set; } = MoveAnimationOptions.Center;
        /// <summary>
        /// Appearing animates from ScaleOut to ScaleIn. With both at the default 0.8, the size
        /// stays the same while the content fades and slides.
        /// </summary>
        public double ScaleIn { get; set; } = 0.8;
        public double ScaleOut { get; set; } = 0.8;
        /// <summary>
        /// Durations are in milliseconds, the unit the Xamarin.Forms view animation extensions
        /// take.
        /// </summary>
        public uint DurationIn { get; set; } = 200;
        public uint DurationOut { get; set; } = 200;
        public Easing EasingIn { get; set; } = Easing.Linear;
        public Easing EasingOut { get; set; } = Easing.Linear;

        public void Preparing(View content, IPopupPage page)
        {
            if (content == null) return;
            content.Opacity = 0;
            content.Scale = ScaleOut;
        }

        public void Disposing(View content, IPopupPage page)
        {
            if (content == null) return;
            content.Opacity = 1;
            content.Scale = 1;
            content.TranslationX = content.TranslationY = 0;
        }

        public Task Appearing(View content, IPopupPage page)
        {
            if (content == null) return Task.CompletedTask;
            (content.TranslationX, content.TranslationY) = Offset(PositionIn, page);
            content.Scale = ScaleOut;
            // Scale, fade and slide run at the same time and share DurationIn, so the returned
            // task ends when all three finish.
            return Task.WhenAll(
                content.ScaleTo(ScaleIn, DurationIn, EasingIn),
                content.FadeTo(1, DurationIn, EasingIn),
                content.TranslateTo(0, 0, DurationIn, EasingIn));
        }

        public Task Disappearing(View content, IPopupPage page)
        {
            if (content == null) return Task.CompletedTask;
            var (x, y) = Offset(PositionOut, page);
            return Task.WhenAll(
                content.ScaleTo(ScaleOut, DurationOut, EasingOut),
                content.FadeTo(0, DurationOut, EasingOut),
                content.TranslateTo(x, y, DurationOut, EasingOut));
        }

        /// <summary>
        /// Maps a side to a translation one page size away; on a page 400 wide, Left gives (-400,
        /// 0). Center and any other value give no offset.
        /// </summary>
        internal static (double, double) Offset(MoveAnimationOptions position, IPopupPage page)
        {
            switch (position)
            {
                case MoveAnimationOptions.Left: return (-page.Width, 0);
                case MoveAnimationOptions.Right: return (page.Width, 0);
                case MoveAnimationOptions.Top: return (0, -page.Height);
                case MoveAnimationOptions.Bottom: return (0, page.Height);
                default: return (0, 0);
            }
        }
    }
}
