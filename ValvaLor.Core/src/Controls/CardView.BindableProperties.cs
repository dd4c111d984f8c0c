/*
 * Declares the bindable properties through which a parent page or view model supplies a CardView
 * with its card, person data, display state, commands and localized text. Each field registers a
 * property on the CardView type with the Xamarin.Forms property system, so values set from XAML or
 * bindings are stored per view instance. Only the card property registers a change callback.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using System.Linq;
using System.Windows.Input;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    public partial class CardView : ContentView
    {
        #region Properties

        /// <summary>
        /// Assigning a new Card, including null, runs OnCardChanged with the old and new values.
        /// Setting an equal value again does not fire it, because Xamarin.Forms skips unchanged
        /// values.
        /// </summary>
        public static readonly BindableProperty CardProperty = BindableProperty.Create(
            nameof(Card),
            typeof(Card),
            typeof(CardView),
            default(Card),
            propertyChanged: OnCardChanged);

        /// <summary>
        /// Defaults to null and has no change callback, so replacing the settings runs no code in
        /// this class.
        /// </summary>
        public static readonly BindableProperty PersonSettingsProperty = BindableProperty.Create(
            propertyName: nameof(PersonSettings),
            returnType: typeof(PersonSettingsResponse),
            declaringType: typeof(CardView),
            defaultValue: default(PersonSettingsResponse));

        /// <summary>
        /// Has the same shape as the settings property: a PersonResponse that defaults to null,
        /// with no callback.
        /// </summary>
        public static readonly BindableProperty PersonProperty = BindableProperty.Create(
            propertyName: nameof(Person),
            returnType: typeof(PersonResponse),
            declaringType: typeof(CardView),
            defaultValue: default(PersonResponse));

        ///<summary>
        /// Used to bind & notify View state of Card from ViewModel
        /// </summary>
        public static readonly BindableProperty StateProperty = BindableProperty.Create(
            propertyName: nameof(State),
            returnType: typeof(CardDisplayState),
            declaringType: typeof(CardView),
            defaultBindingMode: BindingMode.TwoWay,
            defaultValue: CardDisplayState.Normal);

        /// <summary>
        /// Two-way by default, so a value the view sets writes back to the bound source without the
        /// binding having to ask for TwoWay. It starts as false.
        /// </summary>
        public static readonly BindableProperty ShowDetailsProperty = BindableProperty.Create(
            propertyName: nameof(ShowDetails),
            returnType: typeof(bool),
            declaringType: typeof(CardView),
            defaultBindingMode: BindingMode.TwoWay,
            defaultValue: false);

        /// <summary>
        /// No default value is given, so the command stays null until bound, and anything that
        /// invokes it has to handle null.
        /// </summary>
        public static readonly BindableProperty ActivateCardCommandProperty =
            BindableProperty.Create(
                propertyName: nameof(ActivateCardCommand),
                returnType: typeof(ICommand),
                declaringType: typeof(CardView));

        /// <summary>
        /// Registered the same way as the activate command, so it is also null until bound.
        /// </summary>
        public static readonly BindableProperty CallReturnedCardCommandProperty =
            BindableProperty.Create(
                propertyName: nameof(CallReturnedCardCommand),
                returnType: typeof(ICommand),
                declaringType: typeof(CardView));

        /// <summary>
        /// Used to bind 'Card Not Activated' language string
        /// </summary>
        public static readonly BindableProperty CardNotActivatedProperty =
            BindableProperty.Create(
                propertyName: "CardNotActivated",
                returnType: typeof(string),
                declaringType: typeof(CardView));

        /// <summary>
        /// Used to bind 'PersonSettings.IsTrueNameEnabled'
        /// </summary>
        public static readonly BindableProperty IsTrueNameEnabledProperty =
            BindableProperty.Create(
                propertyName: nameof(IsTrueNameEnabled),
                returnType: typeof(bool),
                declaringType: typeof(CardView));

        /// <summary>
        /// Used to bind 'Card Not Activated' language string
        /// </summary>
        public static readonly BindableProperty CardNotActivated_A11y_DescriptionProperty =
            BindableProperty.Create(
                propertyName: "CardNotActivated_A11y_Description",
                returnType: typeof(string),
                declaringType: typeof(CardView));

        /// <summary>
        /// The name is a string literal rather than nameof, so renaming a matching C# property will
        /// not update this registration.
        /// </summary>
        public static readonly BindableProperty CardNumberLastFour_A11y_DescriptionProperty =
            BindableProperty.Create(
                propertyName: "CardNumberLastFour_A11y_Description",
                returnType: typeof(string),
                declaringType: typeof(CardView));


        #endregion
    }
}
