/*
 * Renders a Forms Label as an AppCompatTextView. OnElementChanged creates the native view once,
 * then applies colour, text, gravity, padding and font from the new element.
 * OnElementPropertyChanged later reapplies only text, text colour and padding, so font and
 * alignment changes made after that point are not picked up.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Java.Lang;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AView = Android.Views.View;

[assembly: Xamarin.Forms.ExportRenderer(typeof(ValvaLor.Core.Controls.CompatLabel), typeof(ValvaLor.Shared.Droid.Renderers.CompatLabelRenderer))]

namespace ValvaLor.Shared.Droid.Renderers
{
  public class CompatLabelRenderer : ViewRenderer<Label, AppCompatTextView>
  {
    public CompatLabelRenderer(Context context) : base(context) { }

    protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
    {
      base.OnElementChanged(e);
      // The native view is created only on the first element change, and later element swaps reuse
      // it.
      if (Control is null)
      {
        var appCompat = new AppCompatTextView(Context);
        SetNativeControl(appCompat);
      }

      if (e.NewElement is not null)
      {
        Control.SetTextColor(e.NewElement.TextColor.ToAndroid());
        UpdateText();
        // Vertical centring is the default. Only Center horizontal alignment switches to full
        // centring, and any other alignment adds no horizontal gravity.
        Control.Gravity = GravityFlags.CenterVertical;
        if (e.NewElement.HorizontalTextAlignment == Xamarin.Forms.TextAlignment.Center)
        {
          Control.Gravity = GravityFlags.Center;
        }
        UpdatePadding();

        // Update Font
        var font = Element.Font;
        Typeface tf = font.ToTypeface();
        Control.Typeface = tf;
        // Convert the size to pixels on the Xamarin.Forms
        var size = font.ToScaledPixel();
        // The size is applied in sp, so the device font-scale setting still multiplies it.
        Control.SetTextSize(ComplexUnitType.Sp, size);
      }
    }

    protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      base.OnElementPropertyChanged(sender, e);
      if (e.PropertyName == Xamarin.Forms.Label.TextProperty.PropertyName ||
        e.PropertyName == Xamarin.Forms.Label.FormattedTextProperty.PropertyName)
      {
        UpdateText();
        return;
      }

      if (e.PropertyName == Label.TextColorProperty.PropertyName)
      {
        UpdateTextColor();
        return;
      }

      if (e.PropertyName == Label.PaddingProperty.PropertyName)
      {
        UpdatePadding();
        return;
      }
    }

    void UpdateText()
    {
      Control.Text = Element.Text;
      // When FormattedText is null, the plain Text is converted to a FormattedString instead. The
      // attributed result replaces the Text set just above.
      var formattedString = Element.FormattedText ?? Element.Text;
      Control.TextFormatted = formattedString.ToAttributed(Element.Font,
                                                           Element.TextColor,
                                                           Control);
    }

    void UpdateTextColor()
    {
      Control.SetTextColor(Element.TextColor.ToAndroid());
    }

    void UpdatePadding()
    {
      // Convert.ToInt32 rounds half to even, so a padding of 2.5 becomes 2 and 3.5 becomes 4.
      // SetPadding takes the results as raw pixels.
      var paddingLeft = Convert.ToInt32(Element.Padding.Left);
      var paddingTop = Convert.ToInt32(Element.Padding.Top);
      var paddingRight = Convert.ToInt32(Element.Padding.Right);
      var paddingBottom = Convert.ToInt32(Element.Padding.Bottom);
      Control.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);
    }
  }
}
