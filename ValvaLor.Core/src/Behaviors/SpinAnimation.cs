/*
 * Attaching subscribes to the element's property changes and starts a spin; each later IsVisible
 * change restarts or aborts it. Detaching unsubscribes and aborts, so neither the handler nor the
 * animation outlives the behavior.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Turns the element round and round while it is visible.
    /// </summary>
    public class SpinAnimation : Behavior<VisualElement>
    {
        protected override void OnAttachedTo(VisualElement element)
        {
            base.OnAttachedTo(element);
            element.PropertyChanged += OnPropertyChanged;
            Spin(element);
        }

        protected override void OnDetachingFrom(VisualElement element)
        {
            element.PropertyChanged -= OnPropertyChanged;
            element.AbortAnimation(nameof(SpinAnimation));
            base.OnDetachingFrom(element);
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == VisualElement.IsVisibleProperty.PropertyName)
                Spin((VisualElement)sender);
        }

        private static void Spin(VisualElement element)
        {
            // Animate and AbortAnimation use the same animation name, so the abort stops exactly
            // this animation. Each turn goes from 0 to 360 degrees in 1000 ms and repeats only
            // while the element is still visible.
            if (element.IsVisible)
                element.Animate(nameof(SpinAnimation), r => element.Rotation = r, 0, 360, length: 1000, repeat: () => element.IsVisible);
            else
                element.AbortAnimation(nameof(SpinAnimation));
        }
    }
}
