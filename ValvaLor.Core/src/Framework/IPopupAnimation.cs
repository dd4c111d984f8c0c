/*
 * Animation hooks for a popup, each given its content view and page; Appearing and Disappearing
 * return tasks, while Preparing and Disposing run synchronously.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Framework.Popup;
using Xamarin.Forms;

namespace ValvaLor.Core.Framework
{
    public interface IPopupAnimation
    {
        void Preparing(View content, IPopupPage page);
        void Disposing(View content, IPopupPage page);
        Task Appearing(View content, IPopupPage page);
        Task Disappearing(View content, IPopupPage page);
    }
}
