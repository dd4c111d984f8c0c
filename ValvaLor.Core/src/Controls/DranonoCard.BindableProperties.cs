/*
 * Declares the bindable properties of the card control as static fields, each registered against
 * DranonoCard so bindings and styles can set its card data, display state, details flag,
 * activation command and a not-activated text.
 */
using System.Windows.Input;
using ValvaLor.Core.Helpers;
using ValvaLor.Api.Responses;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public partial class DranonoCard : ContentView
    {
        public static readonly BindableProperty CardProperty = BindableProperty.Create(
            propertyName: nameof(Card), returnType: typeof(IApiCardResponse),
            declaringType: typeof(DranonoCard));

        /// <summary>
        /// Defaults to Normal and binds two-way, so a state change made inside the control flows
        /// back to the bound source.
        /// </summary>
        public static readonly BindableProperty StateProperty = BindableProperty.Create(
            propertyName: nameof(State), returnType: typeof(CardDisplayState),
            declaringType: typeof(DranonoCard), defaultValue: CardDisplayState.Normal,
            defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// Two-way like State; it starts false, so details stay hidden until set.
        /// </summary>
        public static readonly BindableProperty ShowDetailsProperty = BindableProperty.Create(
            propertyName: nameof(ShowDetails), returnType: typeof(bool), declaringType: typeof(DranonoCard),
            defaultValue: false, defaultBindingMode: BindingMode.TwoWay);

        public static readonly BindableProperty ActivateCardCommandProperty = BindableProperty.Create(
            propertyName: nameof(ActivateCardCommand), returnType: typeof(ICommand),
            declaringType: typeof(DranonoCard));

        /// <summary>
        /// Registered under the literal name CardNotActivated, so bindings must use that exact
        /// spelling.
        /// </summary>
        public static readonly BindableProperty CardNotActivatedProperty = BindableProperty.Create(
            propertyName: "CardNotActivated", returnType: typeof(string), declaringType: typeof(DranonoCard));
    }
}
