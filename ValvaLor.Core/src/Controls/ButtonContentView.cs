/*
 * Exposes this view's content, which must be a Button, as a Button.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class ButtonContentView : ContentView
    {
        public Button Button => (Button)Content;
    }
}
