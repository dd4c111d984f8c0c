/*
 * Lets a Forms label wrap across unlimited lines and caps its native width at the label's laid-out
 * width. OnAttached lifts the line limit, picks a high-quality break strategy on Android 6.0 and
 * later, and listens for property changes. The first Width change to a real value is converted to
 * pixels and set as the TextView's maximum width.
 */
using System.ComponentModel;
using Android.OS;
using Android.Widget;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.Forms;
using RelativeLayout = Xamarin.Forms.RelativeLayout;
using LayoutOptions = Xamarin.Forms.LayoutOptions;
using Label = Xamarin.Forms.Label;
using Xamarin.Forms.Platform.Android;


[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.LabelWordWrapEffect), "LabelWordWrapEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class LabelWordWrapEffect : PlatformEffect
    {
        /// <summary>
        /// Set after the first width is applied, so later Width changes leave the maximum width as
        /// it was.
        /// </summary>
        bool _isSet;

        readonly IPlatformService _platformService = Mvx.IoCProvider.Resolve<IPlatformService>();

        protected override void OnAttached()
        {
            if (Control is TextView textControl && Element is Label xfLabel)
            {
                if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
                {
                    textControl.BreakStrategy = Android.Text.BreakStrategy.HighQuality;
                }
                textControl.SetMaxLines(int.MaxValue);
                
                (Element as Label).PropertyChanged += Element_PropertyChanged;
            }
        }

        void SetLabelWidth()
        {
            if (Control is TextView textControl && Element is Label xfLabel)
            {
                // Forms reports a width of -1 until the label has been laid out.
                if (Element is Xamarin.Forms.Label le && le.Width != -1 && !_isSet)
                {
                    // The Forms width is device-independent, and multiplying by the platform
                    // density gives pixels, for example 200 × 2.5 = 500.
                    var width        = (int)(le.Width * _platformService.GetDensity());
                    ((TextView)Control).SetMaxWidth(width);
                    _isSet = true;
                }
            }
        }

        private void Element_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Width")
            {
                SetLabelWidth();
            }
        }

        protected override void OnDetached()
        {
            if (Element != null)
            {
                Element.PropertyChanged -= Element_PropertyChanged;
            }
        }
    }
}
