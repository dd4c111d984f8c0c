/*
 * A ContentView that aligns itself to the end horizontally.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class KeyboardView : ContentView
    {
        public KeyboardView() => HorizontalOptions = LayoutOptions.End;

    }
}
