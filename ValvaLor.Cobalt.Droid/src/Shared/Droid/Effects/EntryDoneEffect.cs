/*
 * Makes a text control's keyboard action key show Done, and through NoExtractUi stops the
 * full-screen extracted editor in landscape.
 */
using Android.Views.InputMethods;
using Android.Widget;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.EntryDoneEffect), "EntryDoneEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    public class EntryDoneEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            if (Control is TextView textControl)
            {
                // The flag is cast to ImeAction so that both bits combine in one ImeOptions value.
                textControl.ImeOptions = ImeAction.Done | (ImeAction)ImeFlags.NoExtractUi;
            }
        }

        protected override void OnDetached()
        {
        }
    }
}
