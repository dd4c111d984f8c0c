/*
 * Declares five attached properties for text and status-bar styling, each with a default and a
 * getter. No setters or change callbacks are declared here, so nothing in this class reacts when a
 * value changes. Readers get the default whenever no value was set.
 */
using ValvaLor.Core.Helpers;
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public static class AttachedProperties
    {
        /// <summary>
        /// The M suffix keeps the default a decimal, matching the declared type and the cast in
        /// GetLetterSpacing.
        /// </summary>
        public static readonly BindableProperty LetterSpacingProperty =
            BindableProperty.CreateAttached("LetterSpacing", typeof(decimal), typeof(AttachedProperties), 0.0M);

        public static decimal GetLetterSpacing(BindableObject view) =>
            (decimal)view.GetValue(LetterSpacingProperty);



        public static readonly BindableProperty TextColorProperty =
            BindableProperty.CreateAttached("TextColor", typeof(Color), typeof(AttachedProperties), Color.White);

        public static Color GetTextColor(BindableObject view) =>
            (Color)view.GetValue(TextColorProperty);



        public static readonly BindableProperty StatusBarColorProperty =
           BindableProperty.CreateAttached("StatusBarColor", typeof(StatusBarColor), typeof(AttachedProperties), StatusBarColor.Dark);

        public static StatusBarColor GetStatusBarColor(BindableObject view) =>
            (StatusBarColor)view.GetValue(StatusBarColorProperty);



        public static readonly BindableProperty StatusBackgroundColorProperty =
          BindableProperty.CreateAttached("StatusBackgroundColor", typeof(Color), typeof(AttachedProperties), Color.White);

        public static Color GetStatusBackgroundColor(BindableObject view) =>
            (Color)view.GetValue(StatusBackgroundColorProperty);


        /// <summary>
        /// The default of false means the status bar is shown unless a view opts in.
        /// </summary>
        public static readonly BindableProperty StatusBarHiddenProperty =
          BindableProperty.CreateAttached("StatusBarHidden", typeof(bool), typeof(AttachedProperties), false);

        /// <summary>
        /// A null view returns false instead of throwing. The ?? false guards against a null stored
        /// value, which would otherwise fail the unboxing cast.
        /// </summary>
        public static bool GetStatusBarHidden(BindableObject view) =>
            view == null ? false : (bool)(view?.GetValue(StatusBarHiddenProperty) ?? false);
    }
}
