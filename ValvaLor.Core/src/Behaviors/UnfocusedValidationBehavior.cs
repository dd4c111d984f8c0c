using ValvaLor.Core.Controls;
using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Runs the EntryComplete's Command when the entry loses focus, so its value is checked
    /// without the return key.
    /// </summary>
    public class UnfocusedValidationBehavior : Behavior<EntryComplete>
    {
        protected override void OnAttachedTo(EntryComplete entry)
        {
            base.OnAttachedTo(entry);
            entry.Unfocused += OnUnfocused;
        }

        protected override void OnDetachingFrom(EntryComplete entry)
        {
            entry.Unfocused -= OnUnfocused;
            base.OnDetachingFrom(entry);
        }

        private void OnUnfocused(object sender, FocusEventArgs e)
        {
            var entry = (EntryComplete)sender;
            if (entry.Command?.CanExecute(null) == true)
                entry.Command.Execute(null);
        }
    }
}
