using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// When the Entry is completed (return key), focus moves to NextEntry, or DoneButton is
    /// pressed when that is given instead.
    /// </summary>
    public class EntryCompletedBehavior : Behavior<Entry>
    {
        public VisualElement NextEntry { get; set; }

        public Button DoneButton { get; set; }

        protected override void OnAttachedTo(Entry entry)
        {
            base.OnAttachedTo(entry);
            entry.Completed += OnCompleted;
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.Completed -= OnCompleted;
            base.OnDetachingFrom(entry);
        }

        private void OnCompleted(object sender, System.EventArgs e)
        {
            if (NextEntry != null)
                NextEntry.Focus();
            else if (DoneButton?.IsEnabled == true && DoneButton.Command?.CanExecute(DoneButton.CommandParameter) == true)
                DoneButton.Command.Execute(DoneButton.CommandParameter);
        }
    }
}
