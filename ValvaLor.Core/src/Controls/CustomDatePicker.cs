/*
 * Adds a DialogShown event to the date picker, raised on demand by calling ShowDialog.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class CustomDatePicker : DatePicker
    {
        public event EventHandler DialogShown;

        public void ShowDialog()
        {
            DialogShown?.Invoke(this, new EventArgs());
        }
    }
}
