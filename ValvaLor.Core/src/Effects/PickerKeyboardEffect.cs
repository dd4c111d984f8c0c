/*
 * Routes to "ValvaLor.PickerKeyboardEffect" and declares a CustomReturnType attached property of
 * type ReturnKeyTypes that defaults to Default.
 */
using ValvaLor.Core.Helpers;
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public class PickerKeyboardEffect : RoutingEffect
    {
        /// <summary>
        /// The resolve id is "ValvaLor." plus the class name, matched against the platform export.
        /// </summary>
        public PickerKeyboardEffect() : base($"ValvaLor.{nameof(PickerKeyboardEffect)}")
        {
         
        }
        /// <summary>
        /// The setter takes a name and parses it into ReturnKeyTypes, ignoring case. An unknown
        /// name throws ArgumentException and a null name throws ArgumentNullException.
        /// </summary>
        public static void SetCustomReturnType(Element view, string returnType) => view.SetValue(CustomReturnTypeProperty, (ReturnKeyTypes)System.Enum.Parse(typeof(ReturnKeyTypes), returnType, true));

        public static ReturnKeyTypes GetCustomReturnType(Element view) =>  (ReturnKeyTypes)view.GetValue(CustomReturnTypeProperty);

        /// <summary>
        /// Elements without a value read ReturnKeyTypes.Default.
        /// </summary>
        public static readonly BindableProperty CustomReturnTypeProperty = BindableProperty.CreateAttached("CustomReturnType", typeof(ReturnKeyTypes), typeof(PickerKeyboardEffect), ReturnKeyTypes.Default);
    }
}
