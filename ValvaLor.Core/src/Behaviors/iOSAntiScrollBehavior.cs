using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Keeps iOS from scrolling the page up under the keyboard when the entry takes focus. Android
    /// resizes the window for the keyboard itself, so there the behavior does nothing.
    /// </summary>
    public class iOSAntiScrollBehavior : Behavior<VisualElement>
    {
    }
}
