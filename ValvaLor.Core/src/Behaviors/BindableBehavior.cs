/*
 * Base behavior that records the element it is attached to and copies that element's
 * BindingContext into itself, so bindings declared on the behavior use the same data. The copy is
 * made on attach and again each time the element raises BindingContextChanged, until detaching
 * unsubscribes.
 */
using System;
using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    public class BindableBehavior<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T visualElement)
        {
            base.OnAttachedTo(visualElement);

            AssociatedObject = visualElement;

            if (visualElement.BindingContext != null)
                BindingContext = visualElement.BindingContext;

            visualElement.BindingContextChanged += OnBindingContextChanged;
        }

        void OnBindingContextChanged(object sender, System.EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnDetachingFrom(T view)
        {
            // Unsubscribing stops the element's event from calling into this behavior after
            // detach.
            view.BindingContextChanged -= OnBindingContextChanged;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
