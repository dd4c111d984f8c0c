using System.Threading.Tasks;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Framework.Popup;
using Xamarin.Forms;

namespace ValvaLor.Core.Animations
{
    /// <summary>
    /// Popup animation of the card swipe notice: the content slides up from the bottom edge and
    /// leaves the same way.
    /// </summary>
    public class CardSwipeTransactionAnimation : IPopupAnimation
    {
        private const uint Duration = 300;

        public void Preparing(View content, IPopupPage page)
        {
            if (content != null) content.TranslationY = page.Height;
        }

        public void Disposing(View content, IPopupPage page)
        {
            if (content != null) content.TranslationY = 0;
        }

        public Task Appearing(View content, IPopupPage page)
        {
            if (content == null) return Task.CompletedTask;
            content.TranslationY = page.Height;
            return content.TranslateTo(0, 0, Duration, Easing.CubicOut);
        }

        public Task Disappearing(View content, IPopupPage page)
            => content?.TranslateTo(0, page.Height, Duration, Easing.CubicIn) ?? Task.CompletedTask;
    }
}
