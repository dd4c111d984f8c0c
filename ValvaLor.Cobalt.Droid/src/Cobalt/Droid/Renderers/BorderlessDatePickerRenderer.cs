/*
 * Removes the native date picker's background, margins and padding, and shows mm/dd/yyyy in place
 * of the bound date's text.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ValvaLor.Core.Controls.BorderlessDatePicker), typeof(ValvaLor.Cobalt.Droid.Renderers.BorderlessDatePickerRenderer))]

namespace ValvaLor.Cobalt.Droid.Renderers
{
    public class BorderlessDatePickerRenderer : DatePickerRenderer
    {
        public BorderlessDatePickerRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.DatePicker> e)
        {
            base.OnElementChanged(e);
            // Runs only on the first attach, when there is no old element, so binding a new
            // element to the same renderer does not redo this.
            if (e.OldElement == null)
            {
                Control.Background = null;
                // Copies the control's current layout parameters so margins can be zeroed, then
                // gives the same object to both the renderer and the control.
                var marginLayoutParams = new ViewGroup.MarginLayoutParams(Control.LayoutParameters);
                marginLayoutParams.SetMargins(0, 0, 0, 0);
                LayoutParameters = marginLayoutParams;
                Control.LayoutParameters = marginLayoutParams;
                Control.SetPadding(0, 0, 0, 0);
                SetPadding(0, 0, 0, 0);
                // Replaces whatever text the base call put in the field.
                Control.Text = "mm/dd/yyyy";
            }
        }
    }
}
