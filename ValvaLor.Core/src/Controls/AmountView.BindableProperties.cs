/*
 * Declares the bindable properties of AmountView: the next keystroke, the decimal amount, an
 * initial amount as text, the SkiaSharp typeface used to draw it, and a font scale. All five
 * default to two-way binding, so values the control writes flow back to the bound source. Three of
 * them pass changes to static handlers, which get the AmountView instance through their bindable
 * argument; Amount and FontScale have no change callback.
 */
using FFImageLoading.Transformations;
using SkiaSharp;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.PancakeView;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    public partial class AmountView : ContentView
    {
        /// <summary>
        /// Each new keystroke is routed to NextCharacterPropertyChanged. Xamarin.Forms raises that
        /// callback only when the new value differs from the current one, and the default is null.
        /// </summary>
        public static readonly BindableProperty NextCharacterProperty =
                                                    BindableProperty.Create(nameof(NextCharacter),
                                                                            typeof(AmountKeystroke),
                                                                            typeof(AmountKeystroke),
                                                                            default(string),
                                                                            defaultBindingMode: BindingMode.TwoWay,
                                                                            propertyChanged: NextCharacterPropertyChanged);

        /// <summary>
        /// With no callback, this is a plain value slot; the two-way mode carries the control's
        /// writes back to the binding source.
        /// </summary>
        public static readonly BindableProperty AmountProperty =
                                                    BindableProperty.Create(nameof(Amount),
                                                                            typeof(decimal),
                                                                            typeof(decimal),
                                                                            (decimal)0,
                                                                            defaultBindingMode: BindingMode.TwoWay);
        /// <summary>
        /// Registered under a string literal rather than nameof, so the literal must stay in step
        /// with the name of the property it backs for bindings by name to resolve.
        /// </summary>
        public static readonly BindableProperty InitialAmountProperty =
                                                    BindableProperty.Create("InitialAmount",
                                                                            typeof(string),
                                                                            typeof(string),
                                                                            string.Empty,
                                                                            defaultBindingMode: BindingMode.TwoWay,
                                                                            propertyChanged: InitialAmountPropertyChanged);

        /// <summary>
        /// Defaults to null until a typeface is bound; each change is handed to
        /// AmountTypefacePropertyChanged.
        /// </summary>
        public static readonly BindableProperty AmountTypefaceProperty =
                                                BindableProperty.Create("AmountTypeface",
                                                                        typeof(SKTypeface),
                                                                        typeof(SKTypeface),
                                                                        null,
                                                                        defaultBindingMode: BindingMode.TwoWay,
                                                                        propertyChanged: AmountTypefacePropertyChanged);

        /// <summary>
        /// Defaults to 1f and has no change callback.
        /// </summary>
        public static readonly BindableProperty FontScaleProperty =
                                                BindableProperty.Create("FontScale",
                                                                        typeof(float),
                                                                        typeof(float),
                                                                        1f,
                                                                        defaultBindingMode: BindingMode.TwoWay);

        #region Animation
        /// <summary>
        /// Static, so this one value is shared by every AmountView instance rather than held per
        /// control.
        /// </summary>
        private static float _fontSize = 0f;
        #endregion
    }
}
