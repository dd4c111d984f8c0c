/*
 * An Entry carrying two plain settings, a cursor position defaulting to 0 and a reset-cursor flag.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class BorderlessEntry : Entry
    {
        public int SetToCursorPosition { get; set; } = 0;
        public bool ResetCursorPosition { get; set; } = false;
    }
}
