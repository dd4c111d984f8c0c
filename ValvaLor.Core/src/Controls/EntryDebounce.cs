/*
 * Raises DebouncedTextChanged once the text has stayed unchanged for 500 ms; each edit cancels the
 * pending delay and starts another, whose continuation runs on the captured synchronization
 * context.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public class EntryDebounce : Entry
    {
        public event EventHandler<TextChangedEventArgs> DebouncedTextChanged;

        public EntryDebounce()
        {
            var debounceDelay = 500;
            // Captured by the handler, so every edit sees the source of the pending delay.
            CancellationTokenSource? _debounceLastTaskCancellationSource = null;

            TextChanged += (sender, e) =>
            {
                // This only flags the old source; its continuation still runs.
                _debounceLastTaskCancellationSource?.Cancel();
                var text = this.Text;
                var cancelTokenSource = _debounceLastTaskCancellationSource = new CancellationTokenSource();

                // The continuation runs even after cancellation, hence its own check; edits at 0
                // and 300 ms raise one event near 800 ms.
                Task.Delay(debounceDelay, cancelTokenSource.Token)
                    .ContinueWith(task =>
                    {
                        // if cancelled then do nothing
                        if (!cancelTokenSource.IsCancellationRequested)
                        {
                            // if the text changed during the delay then do nothing
                            if (text.Equals(this.Text))
                            {
                                DebouncedTextChanged?.Invoke(sender, new TextChangedEventArgs(text, this.Text));
                            }
                        }
                        cancelTokenSource.Dispose();
                        _debounceLastTaskCancellationSource = null;
                    }, TaskScheduler.FromCurrentSynchronizationContext());
            };
        }
    }
}
