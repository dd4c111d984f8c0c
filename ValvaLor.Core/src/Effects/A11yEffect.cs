/*
 * Attaches four accessibility settings (control type, clickability, description and hint) to any
 * bindable object, with static getters and setters for code and XAML. Setting any of them on a
 * View makes sure that view carries exactly one NativeA11yEffect, which is the platform-side
 * consumer of these values. It also puts the view in the accessibility tree. Clearing a value
 * later does not remove the effect.
 */
using ValvaLor.Core.Interfaces.Services;
using System.Linq;
using Xamarin.Forms;

namespace ValvaLor.Core.Effects
{
    public static class A11yEffect
    {
        /// <summary>
        /// All four properties share OnPropertyChanged, so the effect is attached on whichever one
        /// is set first.
        /// </summary>
        public static readonly BindableProperty ControlTypeProperty =
            BindableProperty.CreateAttached("ControlType", typeof(ControlType), typeof(A11yEffect), null, BindingMode.OneWay, null, OnPropertyChanged);

        public static readonly BindableProperty IsClickableProperty =
            BindableProperty.CreateAttached("IsClickable", typeof(bool?), typeof(A11yEffect), null, BindingMode.OneWay, null, OnPropertyChanged);

        public static readonly BindableProperty DescriptionProperty =
            BindableProperty.CreateAttached("Description", typeof(string), typeof(A11yEffect), null, BindingMode.OneWay, null, OnPropertyChanged);

        public static readonly BindableProperty HintProperty =
            BindableProperty.CreateAttached("Hint", typeof(string), typeof(A11yEffect), null, BindingMode.OneWay, null, OnPropertyChanged);


        /// <summary>
        /// Runs on every value change, but adds the effect only once per view.
        /// </summary>
        public static void OnPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Bindables that are not Views have no Effects collection, so they are ignored.
            if (bindable is not View view)
                return;

            // Checking first stops a second property change from adding a duplicate effect.
            var effect = view.Effects.FirstOrDefault(x => x is NativeA11yEffect);

            if (effect == null)
            {
                view.Effects.Add(new NativeA11yEffect());

                // For apple voice over
                view.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            }
        }

        public static ControlType GetControlType(BindableObject view) =>
            (ControlType)view.GetValue(ControlTypeProperty);

        public static void SetControlType(BindableObject view, ControlType controlType) =>
            view.SetValue(ControlTypeProperty, controlType);


        public static bool? GetIsClickable(BindableObject view) =>
            (bool?)view.GetValue(IsClickableProperty);

        public static void SetIsClickable(BindableObject view, bool? isClickable) =>
            view.SetValue(IsClickableProperty, isClickable);


        public static string GetDescription(BindableObject view) =>
            (string)view.GetValue(DescriptionProperty);

        public static void SetDescription(BindableObject view, string description) =>
            view.SetValue(DescriptionProperty, description);


        public static string GetHint(BindableObject view) =>
            (string)view.GetValue(HintProperty);

        public static void SetHint(BindableObject view, string hint) =>
            view.SetValue(HintProperty, hint);

    }

    public class NativeA11yEffect : RoutingEffect
    {
        /// <summary>
        /// RoutingEffect resolves this name to the platform effect registered under it.
        /// </summary>
        public NativeA11yEffect() : base("ValvaLor.NativeA11yEffect")
        {

        }
    }
}
