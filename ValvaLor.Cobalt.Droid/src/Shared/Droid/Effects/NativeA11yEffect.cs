/*
 * Reads four accessibility values attached to the Forms element and passes them, with the native
 * view, to the accessibility service, then runs that update again whenever one of those four
 * properties changes. The service is resolved from the Mvx IoC container when the effect is
 * constructed, so it must be registered before any element using this effect is created.
 */
using System.ComponentModel;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Interfaces.Services;
using Xamarin.CommunityToolkit.Android.Effects;

[assembly: Xamarin.Forms.ExportEffect(typeof(ValvaLor.Shared.Droid.Effects.NativeA11yEffect), "NativeA11yEffect")]

namespace ValvaLor.Shared.Droid.Effects
{
    /// <summary>
    /// Pushes the A11yEffect control type, clickability, description and hint to the native view
    /// through the accessibility service.
    /// </summary>
    public class NativeA11yEffect : SemanticEffectRouterBase<ValvaLor.Core.Effects.NativeA11yEffect>
    {
        readonly IA11yService _a11yService = Mvx.IoCProvider.Resolve<IA11yService>();

        protected override void Update(Android.Views.View view, ValvaLor.Core.Effects.NativeA11yEffect effect)
        {
            // The values are read from A11yEffect attached properties on Element on every call, so
            // each update sends their current state.
            var controlType = A11yEffect.GetControlType(Element);
            var isClickable = A11yEffect.GetIsClickable(Element);
            var description = A11yEffect.GetDescription(Element);
            var hint        = A11yEffect.GetHint(Element);

            _a11yService.UpdateControl(view, controlType, isClickable, description, hint);
        }

        protected override void OnElementPropertyChanged(PropertyChangedEventArgs args)
        {
            base.OnElementPropertyChanged(args);

            // Re-applies only when one of the four accessibility properties changes.
            if (args.PropertyName == A11yEffect.ControlTypeProperty.PropertyName ||
                args.PropertyName == A11yEffect.IsClickableProperty.PropertyName ||
                args.PropertyName == A11yEffect.DescriptionProperty.PropertyName ||
                args.PropertyName == A11yEffect.HintProperty.PropertyName)
            {
                // Changes to any other property leave the native view untouched.
                Update();
            }
        }
    }
}
