/*
 * Defines an attached bool property that adds or removes a named effect on an Entry, plus the iOS
 * platform-specific extensions that read and write it. Setting the property to true attaches the
 * effect resolved by its name, and setting it to false removes it. Both steps first check whether
 * the effect is attached, so repeated sets add no duplicates. Elements that are not an Entry are
 * ignored.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ValvaLor.Core.PlatformSpecific.iOS
{
    public static class DisableAutoCapitalization
    {
        /// <summary>
        /// Effect.Resolve looks the effect up by this full name, so it must match the resolution
        /// group and id under which the platform effect is exported.
        /// </summary>
        const string EffectName = "ValvaLor.DisableAutoCapitalizationEffect";

        public static readonly BindableProperty IsDisabledProperty =
                BindableProperty.CreateAttached(
                    "IsDisabled",
                    typeof(bool),
                    typeof(DisableAutoCapitalization),
                    false,
                    propertyChanged: OnIsDisabledPropertyChanged);

        /// <summary>
        /// Reads the attached value from the Entry behind the platform configuration.
        /// </summary>
        public static bool IsDisabled(
                   this IPlatformElementConfiguration<Xamarin.Forms.PlatformConfiguration.iOS, Entry> config)
        {
            return GetIsDisabled(config.Element);
        }

        /// <summary>
        /// Returns the same configuration so calls can be chained.
        /// </summary>
        public static IPlatformElementConfiguration<Xamarin.Forms.PlatformConfiguration.iOS, Entry> SetIsDisabled(
                     this IPlatformElementConfiguration<Xamarin.Forms.PlatformConfiguration.iOS, Entry> config, bool value)
        {
            SetIsDisabled(config.Element, value);
            return config;
        }

        public static bool GetIsDisabled(BindableObject element)
        {
            return (bool)element.GetValue(IsDisabledProperty);
        }

        public static void SetIsDisabled(BindableObject element, bool value)
        {
            element.SetValue(IsDisabledProperty, value);
        }

        /// <summary>
        /// An element that is not an Entry reaches the helpers as null and is skipped there.
        /// </summary>
        private static void OnIsDisabledPropertyChanged(BindableObject element, object oldValue, object newValue)
        {
            if ((bool)newValue)
            {
                AttachEffect(element as Entry);
            }
            else
            {
                DetachEffect(element as Entry);
            }
        }

        static void AttachEffect(Entry element)
        {
            if (element is null || ((IElementController)element).EffectIsAttached(EffectName))
                return;

            element.Effects.Add(Effect.Resolve(EffectName));
        }

        private static void DetachEffect(Entry element)
        {
            if (element is null || !((IElementController)element).EffectIsAttached(EffectName))
                return;

            // Matches by ResolveId rather than by reference to a freshly resolved effect.
            var effectToRemove = element.Effects.FirstOrDefault(e => e.ResolveId == Effect.Resolve(EffectName).ResolveId);
            if (effectToRemove != null)
            {
                element.Effects.Remove(effectToRemove);
            }
        }
    }
}
