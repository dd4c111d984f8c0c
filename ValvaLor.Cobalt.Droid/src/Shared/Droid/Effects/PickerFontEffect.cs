/*
 * Sets a picker's EditText typeface from a font asset named by the Forms element's FontName
 * attached property. If no name is set, the control keeps its current typeface.
 */
using System;
using Android.Graphics;
using Android.Widget;
using ValvaLor.Core.Effects;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.PickerFontEffect), "PickerFontEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class PickerFontEffect : PlatformEffect
    {
        Android.Graphics.Typeface _oldTypeface;

        protected override void OnAttached()
        {
            var control = Control as EditText;
            if (control != null)
            {
                // The current typeface is saved even when no font name is set.
                _oldTypeface = control.Typeface;
                var fontName = ValvaLor.Core.Effects.PickerFontEffect.GetFontName(Element);
                if (string.IsNullOrEmpty(fontName))
                {
                    return;
                }
                // Keeps the part before '#', so "Lato.ttf#Lato" gives "Lato.ttf", which is then
                // loaded from the app's assets. A name without '#' is used whole, and one starting
                // with '#' loads nothing.
                var fontFamilyFilename = fontName.Split('#')[0];
                if (!string.IsNullOrEmpty(fontFamilyFilename))
                {
                    var newFontFamily = Typeface.CreateFromAsset(Android.App.Application.Context.Assets, fontFamilyFilename);
                    control.SetTypeface(newFontFamily, TypefaceStyle.Normal);
                }
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
