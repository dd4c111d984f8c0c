/*
 * Routes to "ValvaLor.PickerFontEffect" and declares a FontName attached string property that
 * defaults to an empty string.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public class PickerFontEffect : RoutingEffect
    {
        public PickerFontEffect() : base($"ValvaLor.{nameof(PickerFontEffect)}")
        {
            
        }

        public static void SetFontName(Element view, string fontName) => view.SetValue(FontNameProperty, fontName);

        public static string GetFontName(Element view) => (string)view.GetValue(FontNameProperty);

        /// <summary>
        /// This static field is initialized before any of the class's static methods can run, so
        /// the accessors above can safely use it.
        /// </summary>
        public static readonly BindableProperty FontNameProperty = BindableProperty.CreateAttached("FontName", typeof(string), typeof(PickerFontEffect), string.Empty);
    }
}
